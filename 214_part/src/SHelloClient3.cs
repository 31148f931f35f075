using System;
using System.Threading;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Services;
using System.Runtime.Remoting.Lifetime;

public class SHelloClient3 {
	public static void Main (string[] args) {
		// Port 0 listens on a free port, so the server can call the sponsor back; the call hands
		// over the lease as an ObjRef, which only the Full filter level lets the formatter read.
		BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider ();
		provider.TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Full;
		TcpChannel channel = new TcpChannel (new System.Collections.Hashtable { { "port", 0 } }, null, provider);
		ChannelServices.RegisterChannel (channel, false);
		RemotingConfiguration.RegisterActivatedClientType(typeof(SHello), "tcp://localhost:9009/");

		SHello obj = new SHello ();

		// The lease belongs to the server-side object; the sponsor is called back over the channel
		// when the lease expires, so the channel registered above must listen for those callbacks.
		ILease lease = (ILease)RemotingServices.GetLifetimeService(obj);
		MySponsor sponsor = new MySponsor();
		lease.Register(sponsor);

		Console.WriteLine (obj.SayHello ());

		Console.WriteLine ("20초 대기하면 Sponser가 동작합니다");
		for (int i = 0; i < 20; i++) {
			Console.Write("\r{0}      ", i);
			Thread.Sleep(1000);
		}

		Console.WriteLine ("\nSponser를 제거하고 종료하려면 Enter를 누르세요");
		Console.ReadLine ();

		// Sponser를 제거
		Console.WriteLine ("Sponser를 제거:" + DateTime.Now.TimeOfDay);
		// Once unregistered, the lease can expire and the server may collect the object.
		lease.Unregister(sponsor);
		channel.StopListening (null);
	}
}


/// <summary>
/// Derives from MarshalByRefObject so the server calls this instance by reference instead of
/// receiving a copy.
/// </summary>
public class MySponsor : MarshalByRefObject, ISponsor {
	private DateTime lastRenewal;

	public MySponsor() {
		lastRenewal = DateTime.Now;
	}

	public TimeSpan Renewal(ILease lease) {
		Console.WriteLine("Renewal 시간간격:" + (DateTime.Now - lastRenewal).ToString());
		lastRenewal = DateTime.Now;
		// Each call extends the lease by ten seconds, so renewals log roughly ten-second intervals
		// while registered.
		return TimeSpan.FromSeconds(10);
	}
}
