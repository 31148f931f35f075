using System;

/// <summary>
/// Served by 140 over TCP and HTTP; callers hold a proxy, so messages print on the server.
/// </summary>
public class ChHello : MarshalByRefObject
{
	public ChHello()
	{
		Console.WriteLine("ChHello 생성자 호출");
	}
	public string SayHello(string name)
	{
		Console.WriteLine("ChHello의 SayHello() 메서드 호출, 매개변수:{0}", name);
		return "안녕하세요!  [" + name + "] 님";
	}
}
