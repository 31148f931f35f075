/*
 * Publishes SaoHello as one shared singleton at BaboSaoHello on TCP port 9009, and serves it until
 * Enter is pressed.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class SaoHelloServer {
  public static void Main() {
    TcpChannel tcpChannel=new TcpChannel(9009);
    ChannelServices.RegisterChannel(tcpChannel,false);
    RemotingConfiguration.RegisterWellKnownServiceType(System.Type.GetType("SaoHello, SaoHello"),"BaboSaoHello",
    WellKnownObjectMode.Singleton);
    System.Console.WriteLine("서버를 멈추려면 Enter를 누르세요!");
    // Main blocks here because the registered channel serves calls only while the process lives.
    System.Console.ReadLine();
  }
}
