using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.IO;

public class TcpDateTimeServer{

	public static void Main(){
		//서버 IP, Port번호 설정
		IPAddress ipAdd = Dns.GetHostEntry("localhost").AddressList[0];
		// AddressList[0] may be an IPv6 loopback, so IPv4-only clients might not connect.
		TcpListener listener = new TcpListener(ipAdd,3000);
		
		//서버 시작함
		listener.Start();
		Console.WriteLine("1. DateTime Server 대기중");
		while(true){
			//Client접속을 기다림
			TcpClient client = listener.AcceptTcpClient();
			Console.WriteLine("2. 3000번 포트에 클라이트가 접속했습니다.");
			
			//Stream
			NetworkStream ns = client.GetStream();
			
			//데이터를 보낼 현재시간 구함
			DateTime now = DateTime.Now;
			// Encoding.Default is the machine's ANSI code page, and no length prefix or terminator
			// is sent, so the client reads until close and must decode with the same code page.
			byte[] timebytes = Encoding.Default.GetBytes(now.ToString());
			try{
				//Clie트에게 현재시간 데이터 보냄
				Console.WriteLine("3. 클라이언트에게 현재시간을 전송:" + now);
				ns.Write(timebytes,0,timebytes.Length);
				ns.Close();
				client.Close();
	
			}catch(Exception e){
				Console.WriteLine(e.ToString());
				// A send failure drops only this client; the server goes on to the next one.
				client.Close();
			}
		}
		//Server중지함
		listener.Stop();
			
	}//Main()
}//TcpDateTimeServer
