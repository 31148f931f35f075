/*
 * Echoes each UDP datagram received on port 3500 back to its sender twice, logging it as text,
 * until a receive or send throws.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

public class EchoUDPServer
{
	public static void Main()
	{
		IPEndPoint groupEP = new IPEndPoint(IPAddress.Any, 0);

		Console.WriteLine("1. UdpClient 생성");
		UdpClient udpClientA = new UdpClient(3500);

		while (true)
		{
			try
			{
				Console.WriteLine("2. 메시지대기");
				// Receive blocks until a datagram arrives and overwrites groupEP with its sender,
				// which both sends below reply to.
				byte[] receiveBytes = udpClientA.Receive(ref groupEP);
				Console.WriteLine("3. 접속Clinet:"+groupEP.Address+ " Port:"+groupEP.Port);

				string returnData = Encoding.Default.GetString(receiveBytes);
				Console.WriteLine("4. 클라이언트메시지:" + returnData);

				Console.WriteLine("5. Echo:" + returnData);
				udpClientA.Send(receiveBytes, receiveBytes.Length, groupEP); //클라이언트로 메시지를 보냄
				udpClientA.Send(receiveBytes, receiveBytes.Length, groupEP); //클라이언트로 메시지를 보냄
			}
			catch
			{
				// Any exception ends the loop, so the socket is closed below.
				break;
			}
		}

		Console.WriteLine("6. UDPClient Close");
		udpClientA.Close();
	}
}
