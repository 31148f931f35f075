using System;
using System.Runtime.Remoting.Messaging;

/// <summary>
/// The cookie the client puts into the call context; ILogicalThreadAffinative makes it travel
/// with each remote call.
/// </summary>
[Serializable]
public class RemotingCookie : ILogicalThreadAffinative
{
	public string Id;
	public string Password;
}

/// <summary>
/// Served by 007; SayHello reads back on the server the cookie the client sent under "user".
/// </summary>
public class CxtHello : MarshalByRefObject
{
	public CxtHello()
	{
		Console.WriteLine("CxtHello 생성자 호출");
	}
	public string SayHello(string name)
	{
		RemotingCookie cookie = (RemotingCookie)CallContext.GetData("user");
		Console.WriteLine("CxtHello의 SayHello() 메서드 호출, 매개변수:{0}", name);
		if (cookie != null)
			Console.WriteLine("호출 컨텍스트의 쿠키 Id:{0}, Password:{1}", cookie.Id, cookie.Password);
		return "안녕하세요!  [" + name + "] 님";
	}
}
