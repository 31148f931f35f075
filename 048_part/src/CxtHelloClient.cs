using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class CxtHelloClient {
   /// <summary>
   /// GetObject only builds a proxy; the server is first reached at SayHello, where connection
   /// failures throw instead of returning nonzero.
   /// </summary>
   public static int Main (string[] args) {
      // create a new channel
      TcpChannel chan = new TcpChannel();
      // register the channel
      ChannelServices.RegisterChannel(chan, false);
      // get the proxy for the remote instance
      Object obj = Activator.GetObject(typeof(CxtHello),
         @"tcp://localhost:9009/BaboCxtHello");
      // create a remoting cookie
      RemotingCookie cookie = new RemotingCookie();
      // This Id is also passed to SayHello as its argument.
      cookie.Id = "csharp";
      cookie.Password = "12345";
      // assign the cookie to the context
      System.Runtime.Remoting.Messaging.CallContext.SetData("user", cookie);
      // get a reference to the service object
      CxtHello svc = (CxtHello) obj;
      // call a method on the remote service object
      Console.WriteLine(svc.SayHello(cookie.Id));
      return 0;
   }
}
