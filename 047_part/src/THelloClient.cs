/*
 * Connects over TCP remoting to a THello on the local machine, then prints three identical sum
 * calls on each of two objects it returns.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;


public class THelloClient
{
    public static int Main(string[] args)
    {
        // A channel made without a port only acts as a client, which is all this program needs.
        TcpChannel chan = new TcpChannel();
        ChannelServices.RegisterChannel(chan,false);

        // GetObject only builds a proxy, so an unreachable server surfaces at the first remote
        // call.
        THello remObject = (THello)Activator.GetObject(
                typeof(THello),
                "tcp://localhost:9009/BaboTHello");

        MarshalSample mSample = remObject.GetMarshalSample();
        Console.WriteLine(mSample.sum(100, 100, 100));
        Console.WriteLine(mSample.sum(100, 100, 100));
        Console.WriteLine(mSample.sum(100, 100, 100));


        SerialSample sSample = remObject.GetSerialSample();
        Console.WriteLine(sSample.sum(200, 200, 200));
        Console.WriteLine(sSample.sum(200, 200, 200));
        Console.WriteLine(sSample.sum(200, 200, 200));


        return 0;
    }
}
