using System;
using System.Runtime.Remoting;

public class RHelloClient2
{
	public static int Main(string[] args)
	{
	    // RHello is a proxy class: its constructor connects it to the remote object, so the call
	    // below goes to the server without any remoting configuration here.
	    RHello hello = new RHello();
	    Console.WriteLine(hello.SayHello("홍길동"));
	    return 0;
	}
}
