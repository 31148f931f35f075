/*
 * Calls SayHello on a remote RHello object over an HTTP remoting channel hosted under IIS and
 * prints the returned string.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;

public class RHelloClient {
   public static
   int Main(string[] args){
      HttpChannel chan = new HttpChannel();
      ChannelServices.RegisterChannel(chan, false);
      
      // No request is sent here; the server is first contacted when SayHello runs.
      Object obj = Activator.GetObject(
         typeof(RHello),
         "http://localhost/IISRemote/RHello.rem");

         RHello o = (RHello)obj;
         Console.WriteLine(o.SayHello("홍길동"));
      return 0;
   }
}
