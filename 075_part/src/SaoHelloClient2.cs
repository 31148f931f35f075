/*
 * Registers a TCP client channel and maps the SaoHello type to a remote server-activated URL, so
 * constructing SaoHello yields a proxy whose SayHello call runs on the server and prints its
 * reply.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class SaoHelloClient2 
{    
    public static int Main(string[] args) 
    {    
        TcpClientChannel channel = new TcpClientChannel();
        
        ChannelServices.RegisterChannel(channel);
        
        WellKnownClientTypeEntry typeEntry 
          = new WellKnownClientTypeEntry(Type.GetType("SaoHello, SaoHello"),"tcp://localhost:9009/BaboSaoHello");
        
        // This must precede the new SaoHello() below; otherwise the object is created locally
        // rather than as a remote proxy.
        RemotingConfiguration.RegisterWellKnownClientType(typeEntry);                
        
        SaoHello sao2 = new SaoHello();
        
        System.Console.WriteLine(sao2.SayHello("홍길동"));              
          
        return 0;
    }
}
