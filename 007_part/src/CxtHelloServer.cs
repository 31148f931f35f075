/*
 * Hosts CxtHello as a remoting service on TCP port 9009 under the URI BaboCxtHello until Enter is
 * pressed.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class CxtHelloServer
{
	public static void Main()
	{
		TcpChannel channel = new TcpChannel(9009);
		ChannelServices.RegisterChannel(channel, false);
		// SingleCall gives every client call a fresh object, so no state carries over between
		// calls.
		RemotingConfiguration.RegisterWellKnownServiceType(
			Type.GetType("CxtHello, CxtHello"), 
			"BaboCxtHello",
			WellKnownObjectMode.SingleCall);

		Console.WriteLine("서버를 멈추려면 Enter를 누르세요!");
		Console.ReadLine();
	}
}
