using System;
// Remoting 채널을 위한 라이브러리
using System.Runtime.Remoting.Channels;
// Tcp 채널을 위한 라이브러리
using System.Runtime.Remoting.Channels.Tcp;
public class SaoHelloClient
{
	public static int Main(String []args){
		// Remoting 방식은 tcp 방식을 사용한다.
		TcpClientChannel chan = new TcpClientChannel();
		// The false argument turns off channel security, so this client must match a server that
		// also registers its channel without security.
		ChannelServices.RegisterChannel( chan, false );

		// Server의 Object를 서비스 URL을 이용해 가져온다.
		Object obj = Activator.GetObject( typeof(SaoHello) , "tcp://localhost:9009/BaboSaoHello" );

		// Object 형식으로 가져온 server의 Object를 형변환한다.
		SaoHello pFunc = (SaoHello)obj;
		// 메서드 호출
		Console.WriteLine( pFunc.SayHello( "홍길동" ) );
		// Zero is the exit code, returned only after the remote call finishes without throwing.
		return 0;
	}
}
