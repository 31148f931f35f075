/*
 * Gets a TCP remoting reference to a SaoHello object on the local machine and prints the
 * transparent proxy and the real proxy behind it.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Proxies;

public class ProxyTest {
	public static int Main( string[] args ) {
		TcpClientChannel chan = new TcpClientChannel();
		// The false argument registers the client channel without requiring channel security.
		ChannelServices.RegisterChannel( chan, false );
    
		object obj = Activator.GetObject( typeof(SaoHello), "tcp://localhost:9009/BaboSaoHello" );
        
		if ( RemotingServices.IsTransparentProxy(obj) ) {
			Console.WriteLine( "obj는 TransparentProxy입니다" );
			Console.WriteLine( "obj의 타입은:" + obj.ToString() );
			RealProxy realProxy = RemotingServices.GetRealProxy( obj );
			Console.WriteLine( realProxy );
		}
		return 0;
	}
}
