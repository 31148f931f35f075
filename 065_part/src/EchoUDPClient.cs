/*
 * Sends the third command-line argument as one UDP datagram to the host and port given in the
 * first two, then blocks until two replies arrive and prints each.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;

public class EchoUDPClient
{
	public static void Main(string[] args)
	{
		// Binds fixed local port 7000, so replies must be sent to that port.
		UdpClient udpClient = new UdpClient(7000);

        // サーバへパケットを送信する
        Byte[] sendBytes = Encoding.Default.GetBytes(args[2].ToCharArray());
		udpClient.Send(sendBytes, sendBytes.Length, args[0], Int32.Parse(args[1]));

        // 受信元を格納するエンドポイントを準備してパケットを受信する
        IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
        // Receive overwrites remoteEP with each sender and accepts datagrams from any address.
        Byte[] rcvBytes = udpClient.Receive(ref remoteEP);

        // データ受信を文字列化して画面表示
        string rcvMsg = Encoding.Default.GetString(rcvBytes);
        Console.WriteLine("[Echo1]:" + rcvMsg);

        // もう一度受信パケットを受け取る
        rcvBytes = udpClient.Receive(ref remoteEP);
        
        // データ受信を文字列化して画面表示
        rcvMsg = Encoding.Default.GetString(rcvBytes);
        Console.WriteLine("[Echo2]:" + rcvMsg);

        // UdpClientを閉じる
        udpClient.Close();
	}
}
