/*
 * Creates a client-activated CaoHello object on a TCP server on this machine and calls SayHello on
 * it five times, pausing one second before the last call.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class CaoHelloClient2
{
  public static int Main(String[] args)
  {
    TcpClientChannel channel = new TcpClientChannel();
    ChannelServices.RegisterChannel(channel, false);

    // This must run before the constructor below, so that new CaoHello creates the object on the
    // server at this address instead of locally.
    RemotingConfiguration.RegisterActivatedClientType(typeof(CaoHello),
      "tcp://localhost:9009/");
        
    CaoHello hello = new CaoHello("홍길동");

    Console.WriteLine(hello.SayHello());
    Console.WriteLine(hello.SayHello());
    Console.WriteLine(hello.SayHello());
    Console.WriteLine(hello.SayHello());

    Console.WriteLine("1초 동안 대기 후 다시 호출");
    // The call after this pause goes to the same remote instance as the four calls before it.
    System.Threading.Thread.Sleep(1000);
    Console.WriteLine(hello.SayHello());

    return 0;
  }
}
