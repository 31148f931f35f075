// Stand-in for IIS hosting the remoting application "IISRemote": Mono's ASP.NET remoting handler
// answers SOAP calls with the binary formatter, so this host serves the application instead, on an
// HTTP channel at 127.0.0.1:8081 behind nginx's /IISRemote/, with the services its web.config
// publishes (RHello.rem).
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Threading;

public class IISRemoteHost
{
    public static void Main()
    {
        ChannelServices.RegisterChannel(new HttpChannel(new Hashtable { { "port", 8081 }, { "bindTo", "127.0.0.1" } }, null, null), false);
        RemotingConfiguration.Configure(AppDomain.CurrentDomain.BaseDirectory + "web.config", false);
        Console.WriteLine("IISRemote: http://127.0.0.1:8081/RHello.rem");
        Thread.Sleep(Timeout.Infinite);
    }
}
