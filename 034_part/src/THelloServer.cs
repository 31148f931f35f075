/*
 * Hosts THello as a .NET Remoting service over TCP port 9009 until Enter is pressed.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class THelloServer
{
    public static int Main(string[] args)
    {
        TcpChannel channel = new TcpChannel(9009);
        ChannelServices.RegisterChannel(channel, false);
        // SingleCall builds a fresh THello for each remote call, so no state persists between
        // calls.
        RemotingConfiguration.RegisterWellKnownServiceType(
                                typeof(THello),
                        "BaboTHello", WellKnownObjectMode.SingleCall);
        System.Runtime.Remoting.Services.TrackingServices.RegisterTrackingHandler(new MyTracking());
        System.Console.WriteLine("서버를 멈추려면 Enter를 누르세요!");
        // Blocking here keeps the process, and thus the channel, alive.
        System.Console.ReadLine();

        return 0;
    }
}
