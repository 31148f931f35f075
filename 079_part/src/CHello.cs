/*
 * Greeter that logs its construction, each greeting call and its finalization to the console.
 */
using System;

public class CHello : MarshalByRefObject
{
	public CHello()
	{
		Console.WriteLine("CHello 생성자 호출");
	}
	public string SayHello(string name)
	{
		Console.WriteLine("CHello의 SayHello() 메서드 호출, 매개변수:{0}", name);
		return "안녕하세요!  [" + name + "] 님";
	}
	/// <summary>
	/// Runs when the garbage collector finalizes the object, so when it prints is unpredictable.
	/// </summary>
	~CHello()
	{
		Console.WriteLine("CHello 소멸자 호출");
	}
}
