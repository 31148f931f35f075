/*
 * Registers a TCP client channel, gets a proxy to a remote SaoHello at a fixed local URL, and
 * prints its SayHello reply.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class SaoHelloClient3 {
    public static int Main(String [] args) {
        TcpClientChannel chan = new TcpClientChannel();
        // The channel is registered before connecting so that calls to the tcp URL have a
        // transport to use.
        ChannelServices.RegisterChannel(chan);

        // Activator.GetObject 대신 RemotingServices.Connect가 쓰였다.
        object objRemote = RemotingServices.Connect(
                typeof(SaoHello),
                "tcp://localhost:9009/BaboSaoHello");


        SaoHello helloServer = (SaoHello)objRemote;
        Console.WriteLine(helloServer.SayHello("홍길동"));
        return 0;
    }
}
