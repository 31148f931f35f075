using System;

/// <summary>
/// The remote object of the IIS application "IISRemote", published as RHello.rem (web.config);
/// 032's RHello.cs is its client proxy.
/// </summary>
public class RHello : MarshalByRefObject
{
    public RHello()
    {
        Console.WriteLine("RHello 생성자 호출");
    }

    public string SayHello(string name)
    {
        Console.WriteLine("RHello의 SayHello() 메서드 호출, 매개변수:{0}", name);
        return "안녕하세요!  [" + name + "] 님";
    }
}
