using System;
using System.Net.Sockets;

using System.Text;
public class TcpDateTimeServer2 {
    
    // 포트 번호에 출력할 문자열을 써서 그 곳으로 보냄
    public static void Main() {
        // The single-argument TcpListener constructor is obsolete; it binds to any local address
        // on port 3000.
        TcpListener tcpListener = new TcpListener(3000);

        tcpListener.Start();
        Console.WriteLine("1. DateTime Server 대기중");
        while (true) {
            Socket socket = tcpListener.AcceptSocket();
            Console.WriteLine("2. 3000번 포트에 클라이트가 접속했습니다.");
            
            DateTime now = DateTime.Now;
            // Encoding.Default uses the machine's ANSI code page, so clients must decode with the
            // same code page.
            byte[] sendByteArray = Encoding.Default.GetBytes(now.ToString());
            
            try {
                Console.WriteLine("3. 클라이언트에게 현재시간을 전송:" + now);
                socket.Send(sendByteArray, sendByteArray.Length, SocketFlags.None);
                socket.Close();
            } catch (Exception e) {

                Console.WriteLine(e.ToString());
                // A send failure drops only this client; the server goes on to the next one.
                socket.Close();
            }

        }
        tcpListener.Stop();
    }
}
