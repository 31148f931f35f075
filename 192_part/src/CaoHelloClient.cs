/*
 * Registers a TCP client channel, has the server at localhost port 9009 create a CaoHello object
 * with one constructor argument, then calls SayHello through the returned proxy five times,
 * pausing one second before the last call.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

public class CaoHelloClient
{
  public static int Main(String[] args)
  {

      TcpClientChannel clientChannel = new TcpClientChannel();
      // This must come before CreateInstance, because the activation request travels over a
      // registered channel.
      ChannelServices.RegisterChannel(clientChannel, false);


      Object[] attrs = new Object[1];
      attrs[0] = "김삿갓";
      Object[] activationAttrs = new Object[1];
      // UrlAttribute makes CreateInstance build the object on that server and return a proxy.
      activationAttrs[0] = new System.Runtime.Remoting.Activation.UrlAttribute("tcp://localhost:9009/");
      Object obj = Activator.CreateInstance(Type.GetType("CaoHello, CaoHello"), attrs, activationAttrs);
      CaoHello CaoHelloService = (CaoHello) obj;

      Console.WriteLine(CaoHelloService.SayHello());
      Console.WriteLine(CaoHelloService.SayHello());
      Console.WriteLine(CaoHelloService.SayHello());
      Console.WriteLine(CaoHelloService.SayHello());

      Console.WriteLine("1초 동안 대기 후 다시 호출");
      Thread.Sleep(1000);

      Console.WriteLine(CaoHelloService.SayHello());

      return 0;
  }

}
