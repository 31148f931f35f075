using System;
using System.Net.Sockets;
using System.Net;
using System.IO;

public class EchoTcpServer {
    public static void Main(string[] args) {
        // Only the first address that localhost resolves to is bound, so clients must connect
        // using that address family.
        IPAddress ipAdr = Dns.GetHostEntry("localhost").AddressList[0]; // 자신의 IP 주소
        TcpListener server = new TcpListener(ipAdr, 3000); // 3000번 Port 객체 생성
        server.Start(); // 질문 대기 시작

        // Clients are served one at a time, and others wait in the listener backlog until the loop
        // returns to accept.
        while (true) {
            Console.WriteLine("1. EchoServer 대기상태.......");

            // 반복문 안에서 질문 대기(AcceptTcpClent 메소드): 블락킹
            TcpClient client = server.AcceptTcpClient();
            Console.WriteLine("2. Echo Client 접속....");

            // 클라리언트 데이터 스트림을 NetworkStream 객체로 가져옴
            NetworkStream ns = client.GetStream();

            // 스트림 읽기(한번에 한줄씩만 읽어옴)
            StreamReader stdInReader = new StreamReader(ns);

            // 읽기
            string strInLine = stdInReader.ReadLine();
            // The line is null if the client closes without sending a line, and each echo is then
            // just a line terminator.
            Console.WriteLine("3. [클라이언트 메시지]:" + strInLine);

            // 출력 스트림 쓰기
            StreamWriter stdOutWriter = new StreamWriter(ns);
            stdOutWriter.WriteLine(strInLine);// 한 줄을 스트림에 쓰기
            // StreamWriter buffers, so without Flush the echo stays unsent until Close.
            stdOutWriter.Flush(); // 다시 주기
            Console.WriteLine("4. [Echo1]:" + strInLine);

            // 한줄을 쓰기
            stdOutWriter.WriteLine(strInLine);
            stdOutWriter.Flush();
            Console.WriteLine("5. [Echo2]:" + strInLine);

            // 스트림과 연결 객체 닫기
            Console.WriteLine("6. 스트림과 TcpClient Close");
            // Closing the writer also closes the NetworkStream that the reader shares.
            stdOutWriter.Close();
            stdInReader.Close();
            client.Close();
        } // end while
    } // end main
} // end class
