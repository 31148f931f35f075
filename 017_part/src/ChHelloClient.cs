/*
 * Registers a TCP remoting channel, gets a proxy to a remote ChHello object on local port 9009,
 * and prints what one SayHello call returns.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class ChHelloClient
{
    public static int Main (string[] args)
    {
        TcpChannel chan = new TcpChannel();
        ChannelServices.RegisterChannel(chan, false);
        // No connection is made here; the server is first reached when SayHello runs.
        object obj = Activator.GetObject(
                                typeof(ChHello),
                                "tcp://localhost:9009/BaboChHello");
        ChHello ha = (ChHello)obj;
        Console.WriteLine(ha.SayHello("TCP 9009 홍길동"));
        return 0;
    }        
}
