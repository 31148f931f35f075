using System;
using System.Net;

public class IPTest {
public static void Main() {
Console.Write("호스트 이름을 입력하세요? ");
string HostName = Console.ReadLine();

// A host name is looked up and its first address taken; an IP address literal stands for itself.
IPAddress iObj = Dns.GetHostAddresses(HostName)[0];
IPHostEntry er = Dns.GetHostEntry(iObj);
Console.WriteLine("IP Address : " + iObj);
Console.WriteLine("Host Name : " + er.HostName);

// With no aliases this loop prints nothing, so the check below covers the empty case.
for (int i = 0; i < er.Aliases.Length; i++) {
string addr = er.Aliases[i];
Console.WriteLine("[" + i + "] = " + addr.ToString());
}

if (er.Aliases.Length == 0) {
Console.WriteLine("현재의 호스트에는 별칭이 존재하지 않습니다.");
}
}
}
