using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Services;
public class SHelloServer {
	public static void Main(string[] Args) {
		// A client's sponsor (214) reaches the server as an ObjRef, which only the Full filter level
		// lets the formatter read.
		BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
		provider.TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Full;
		TcpChannel objTcp = new TcpChannel(new System.Collections.Hashtable { { "port", 9009 } }, null, provider);
		ChannelServices.RegisterChannel(objTcp, false);
		// The name reads as type SHello in assembly SHello; GetType returns null if that assembly
		// cannot be loaded.
		RemotingConfiguration.RegisterActivatedServiceType(System.Type.GetType("SHello, SHello")); // SHello 형식의 객체를 서버에서 활성화하겠다!
		TrackingServices.RegisterTrackingHandler(new STracking());
		Console.WriteLine("서버를 멈추려면 Enter를 누르세요!");
		// Blocking here keeps the process, and with it the channel and every activated SHello,
		// alive until Enter.
		Console.ReadLine();
	}
}
