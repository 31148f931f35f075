using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels.Http;

public class ChHelloServer
{
    public static void Main()
    {
        // TCP채널을 새로이 생성하여 
        TcpServerChannel serverChannel =
                    new TcpServerChannel(9009);

        // HTTP채널을 새로이 생성하여 
        HttpServerChannel Channel2
                    = new HttpServerChannel(8009);


        // 원격 통신을 위해 새로 만든 채널을 특정 
        // 포트를 지정하여 등록
        ChannelServices.RegisterChannel(serverChannel, false);
        // Registering both channels works because their default names differ; a second channel
        // with the same name would throw.
        ChannelServices.RegisterChannel(Channel2, false);


        // RemotingConfiguration클래스의 정적 메소드
        // RegisterWellKnownServiceType 메서드를 
        // 호출하여  클라이언트에서 생성요청된 Hello객체 등록 
        RemotingConfiguration.RegisterWellKnownServiceType(
            System.Type.GetType("ChHello, ChHello"),
            "BaboChHello", WellKnownObjectMode.SingleCall);

        // 클라이언트의 요청 준비 상태 확인 후 종료 
        System.Console.WriteLine("서버를 멈추려면 Enter를 누르세요!");
        // Blocking here keeps the process and both listening channels alive; once Main returns,
        // clients can no longer reach the service.
        System.Console.ReadLine();
    }
}
