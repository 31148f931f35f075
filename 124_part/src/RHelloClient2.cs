using System;
using System.Runtime.Remoting;

public class RHelloClient2
{
	public static int Main(string[] args)
	{
	    // Returns a remote proxy only if remoting config registered RHello beforehand.
	    RHello hello = new RHello();
	    Console.WriteLine(hello.SayHello("홍길동"));
	    return 0;
	}
}
