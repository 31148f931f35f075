// TCP 에코 클라이언트
using System;
using System.Net.Sockets;
using System.IO;

public class EchoTcpClient
{
    public static void Main(string[] args)
    {
        // 지정된 서버의 지정된 포트에 접속하여 TcpClient 개체 생성
        TcpClient myTcpClient = new TcpClient (args[0], int.Parse(args[1]));
        NetworkStream stream = myTcpClient.GetStream();	// 스트림 생성

        StreamWriter sw = new StreamWriter(stream);	// 스트림을 연결하여 쓰기 위한 스트림 생성
        sw.WriteLine(args[2]);		// 서버에게 보내기
        // Without Flush the line stays in the writer's buffer and the server never sees it, so the
        // two ReadLine calls below would wait forever.
        sw.Flush();		// 버퍼의 데이터를 한꺼번에 보내기
        Console.WriteLine(args[2]+ "를 전송합니다.");

        StreamReader sr = new StreamReader(stream);		// 스트림의 입력부를 읽을 스트림 생성
        string szData1 = sr.ReadLine();
        Console.WriteLine("[Echo1]:" +szData1);
        // ReadLine returns null if the server closes after one line.
        string szData2 = sr.ReadLine();
        Console.WriteLine("[Echo2]:" +szData2);   
        
        // Closing the writer also closes the shared stream.
        sw.Close();
        sr.Close();
        myTcpClient.Close();
    }//메인
}//TcP
