using System;
using System.Net;

public class IPTest {
  public static void Main() {
    Console.Write("호스트 이름을 입력하세요? ");
    String IpName = Console.ReadLine();    // IP 이름을 입력 받음

    // Unresolvable names throw SocketException, and ended input gives null
    // (ArgumentNullException); neither is caught.
    IPHostEntry iphost = Dns.GetHostEntry(IpName);
    Console.WriteLine("호스트 이름 : " + IpName);
    Console.WriteLine("IP Address : ");

    // IP Address 정보는 iphost.AddressList[]에 배열로 저장되어 있음
    for(int i = 0; i < iphost.AddressList.Length; i++) {
      IPAddress ip = iphost.AddressList[i];	// i 번째 IPAddress 추출
      // Numbering starts at [0].
      Console.WriteLine("[" + i + "] = " + ip.ToString());
    }
  }
}
