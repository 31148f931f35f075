using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

/// <summary>
/// Hosts CaoHello as a client-activated remote type.
/// </summary>
public class CaoHelloServer {
    public static void Main() {
        // TCP 채널을 생성합니다.
        TcpServerChannel Channel = new TcpServerChannel(9009);

        // 채널을 등록합니다.
        ChannelServices.RegisterChannel(Channel , false);

        // CaoHello 타입을 원격 응용 프로그램의 서비스로 등록합니다.
        RemotingConfiguration.RegisterActivatedServiceType(Type.GetType("CaoHello, CaoHello"));

        Console.WriteLine("서버를 멈추려면 Enter를 누르세요!");
        // Blocking here keeps the process alive; once Main returns, the port-9009 channel stops
        // serving.
        Console.ReadLine();
    }
}
