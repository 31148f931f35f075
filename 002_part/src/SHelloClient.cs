using System;
using System.Threading;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class SHelloClient{
    public static void Main(string[] Args){
        // TCP 채널을 생성해서 등록합니다.
        TcpClientChannel channel = new TcpClientChannel();
        // The channel is registered before the type so that the activation call has a TCP
        // transport.
        ChannelServices.RegisterChannel(channel, false);

        // 서버 측 개체를 Activator.GetObject()로 생성하는 대신,
        // 클라이언트에 구조 정보를 등록합니다.
        RemotingConfiguration.RegisterActivatedClientType(
                        typeof(SHello), "tcp://localhost:9009");

        // 클라이언트에서 서버 측 개체를 생성합니다.
        SHello sh = new SHello();

        // 인사를 10번 건넵니다.
        for (int i = 0; i < 10; i++) {
            Console.WriteLine(sh.SayHello()); // 문자열 전송
            Thread.Sleep(3000);               // 3초간 지연
        }
        Console.WriteLine("끝내려면 Enter를 누르세요");
        // Waits for Enter so the console stays open after the ten replies.
        Console.ReadLine();
    }
}
