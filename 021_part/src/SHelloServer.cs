using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Services;
public class SHelloServer {
	public static void Main(string[] Args) {
		TcpChannel objTcp = new TcpChannel(9009);
		ChannelServices.RegisterChannel(objTcp, true);
		RemotingConfiguration.RegisterActivatedServiceType(System.Type.GetType("SHello, SHello")); // SHello 형식의 객체를 서버에서 활성화하겠다!
		TrackingServices.RegisterTrackingHandler(new STracking());
		Console.WriteLine("서버를 멈추려면 Enter를 누르세요!");
		Console.ReadLine();
	}
}
