/*
 * Connects over TCP to a remote Hello object at localhost port 9009, then prints the greeting it
 * returns for one name.
 */
using System;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

public class HelloClient {
    public static int Main(string[] args) {
            // TCP 채널 생성 
            TcpChannel chan = new TcpChannel();

            // 채널을 등록 
            ChannelServices.RegisterChannel(chan, false);

            // 원격 개체를 참조합니다. 
            object obj = Activator.GetObject(
                typeof(Hello), "tcp://localhost:9009/BaboHello"
            );

            // GetObject returns a proxy without contacting the server, so a missing server only
            // fails at the SayHello call.
            Hello h = (Hello)obj;

            // 클라이언트에서 서버로 확인 
            Console.WriteLine(h.SayHello("홍길동"));

            return 0;
       }
    }
