/*
 * Reads an address from the console, resolves it through DNS, then prints the host name and each
 * alias, or a notice when there are none.
 */
using System;
using System.Net;

class DomainNameTest
{
    public static void Main()
    {
        Console.Write("IP Address를 입력하세요 ");
        string IPadd = Console.ReadLine();

        // An IP string triggers a reverse lookup; a failed lookup throws here.
        IPHostEntry Host = Dns.GetHostEntry(IPadd);
        Console.WriteLine("IP Address : " + IPadd);
        Console.WriteLine("Host Name : " + Host.HostName);

        for (int i = 0; i < Host.Aliases.Length; i++)
        {
            string hostaddress = Host.Aliases[i];
            Console.WriteLine("[" + i + "] = " + hostaddress.ToString());
        }
        if (Host.Aliases.Length == 0)
        {
            Console.WriteLine("현재의 호스트에는 별칭이 존재하지 않습니다.");
        }
    }
}
