/*
 * Applies the remoting configuration file named by the first argument, then calls SayHello on a
 * CHello object.
 */
using System;
using System.Runtime.Remoting;

public class CHelloClient
{
    public static int Main(string[] args)
    {
        Console.WriteLine(args[0] + " 구성파일 테스트");
        RemotingConfiguration.Configure(args[0], false);
        // Configure must run before this line, so a CHello type registered in that file is created
        // as a remoting proxy.
        CHello obj = new CHello();

        Console.WriteLine(obj.SayHello("홍길동"));
        return 0;
    }
}
