/*
 * Runs the network parts against the local web and mail servers and against each other's servers.
 * Page and lookup parts take a URL or host name as an argument or as typed input. The mail tests
 * send through a part and then parse the newest message out of the mail log. The socket tests keep
 * a server part alive in a Part instance, wait for its ready line, drive a client and then check
 * the server's side; the server is killed when the instance is disposed.
 */
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// The network parts against the stand-ins of stubs/start.sh on this machine (nginx on port 80 with
/// the sample hosts, a mail server on port 25) and against each other's servers.
/// </summary>
public class NetworkTests
{
    /// <summary>
    /// Text that the local server's default page holds; it is shared by the page rows and by the
    /// saved-file checks.
    /// </summary>
    const string Page = "<h1>Hello from localhost</h1>";

    [Theory]
    [InlineData("125_part", "", "<h1>Sample Books</h1>")]
    [InlineData("158_part", "", "<h1>Sample Pages</h1>")]
    [InlineData("132_part", "http://localhost/index.html", "Server:nginx")]
    [InlineData("132_part", "http://localhost/index.html", Page)]
    [InlineData("151_part", "http://localhost/", Page)]
    [InlineData("182_part", "http://localhost/", Page)]
    [InlineData("168_part", "http://localhost/missing.html", "오류코드 :404 - NotFound\n프로그램 종료")]
    public void ReadsPage(string part, string url, string expected)
    {
        Assert.Contains(expected, Part.Run(part, url));
    }

    [Theory]
    [InlineData("069_part")]
    [InlineData("133_part")]
    public void SavesPage(string part)
    {
        string file = Path.Combine(Part.Bin, part + ".html");
        File.Delete(file);
        // The part takes the URL and the output path as two space-separated arguments. The file is
        // deleted first so that only this run's download can hold the page.
        Assert.Contains("Completed!\nTime Span:  ", Part.Run(part, "http://localhost/ " + file));
        Assert.Contains(Page, File.ReadAllText(file));
    }

    /// <summary>The last message the mail server wrote out, its encoded words and base64 parts decoded.</summary>
    static string LastMail()
    {
        string log = File.ReadAllText("/tmp/standins/mail.log");
        // LastIndexOf picks the newest message, so earlier sends in the same log do not matter;
        // the log is read whole on each call.
        string mail = log.Substring(log.LastIndexOf("MESSAGE FOLLOWS", StringComparison.Ordinal));
        // Each encoded word is turned into bytes, with each =XX hex pair becoming one byte and any
        // other character its own code, and the bytes are then decoded as UTF-8. For example, =41b
        // gives the bytes 0x41 and 'b', so "Ab".
        mail = Regex.Replace(mail, @"=\?utf-8\?Q\?(.*?)\?=", m => Encoding.UTF8.GetString(
            Regex.Matches(m.Groups[1].Value, "=([0-9A-F]{2})|.").Select(c => c.Groups[1].Success ? Convert.ToByte(c.Groups[1].Value, 16) : (byte)c.Value[0]).ToArray()));
        // The lookbehind needs a blank line first, so only a block directly after a header section
        // is taken. Consecutive lines made only of base64 characters are decoded together:
        // "SGk=\n" becomes "Hi" plus a newline.
        return Regex.Replace(mail, @"(?<=\n\n)(?:[A-Za-z0-9+/=]+\n)+", m => Encoding.UTF8.GetString(Convert.FromBase64String(m.Value)) + "\n");
    }

    [Fact]
    public void SendsMail()
    {
        Assert.Contains("메일 전송을 완료 했습니다.", Part.Run("080_part"));
        // Read right after the send, so the checks below assume this message is the newest in the
        // log.
        string mail = LastMail();
        Assert.Contains("To: user@recipient.example", mail);
        Assert.Contains("Subject: 메일로 인사드립니다.", mail);
        Assert.Contains("안녕하십니까? 이 메일은 프로그램에서 작성해서 보내는 메일입니다.", mail);
    }

    [Fact]
    public void SendsMailWithAttachment()
    {
        // Where backslash is not a path separator, this creates a single file in bin whose name
        // contains the backslashes, the same name that appears as the attachment's filename.
        File.WriteAllText(Path.Combine(Part.Bin, "c:\\csharp\\chap12\\a.txt"), "첨부 파일입니다.");
        Assert.Contains("메일 전송을 완료 했습니다.", Part.Run("218_part"));
        string mail = LastMail();
        Assert.Contains("To: \"홍길동\" <recipient@mail.example>", mail);
        Assert.Contains("Subject: 프로그램 작성 메시지", mail);
        Assert.Contains("MailMessage를 사용하고 파일을 첨부해서 보내는 이메일입니다.", mail);
        Assert.Contains("filename=\"c:\\\\csharp\\\\chap12\\\\a.txt\"\n\n첨부 파일입니다.", mail);
    }

    [Theory]
    [InlineData("199_part", "1. EchoServer 대기상태", "103_part", "localhost 3000 안녕", "3. [클라이언트 메시지]:안녕\n4. [Echo1]:안녕\n5. [Echo2]:안녕")]
    [InlineData("200_part", "2. 메시지대기", "065_part", "localhost 3500 hello", "4. 클라이언트메시지:hello\n5. Echo:hello")]
    public void Echoes(string server, string ready, string client, string args, string heard)
    {
        using var host = new Part(server);
        Assert.True(host.WaitFor(ready), host.Output);
        // args holds the host, the port and the message; the client must echo the third word back
        // twice.
        string message = args.Split(' ')[2];
        Assert.Contains($"[Echo1]:{message}\n[Echo2]:{message}", Part.Run(client, args));
        // The server's lines may arrive after the client has finished, so they are waited for
        // rather than read once.
        Assert.True(host.WaitFor(heard), host.Output);
    }

    [Theory]
    [InlineData("220_part")]
    [InlineData("221_part")]
    public void TellsTheTime(string server)
    {
        using var host = new Part(server);
        Assert.True(host.WaitFor("1. DateTime Server 대기중"), host.Output);
        using var client = new TcpClient("localhost", 3000);
        // ReadToEnd returns only when the server closes the connection, so the whole reply must be
        // one time string. It must parse under the invariant culture and then appear verbatim in
        // the server's line.
        string time = new StreamReader(client.GetStream()).ReadToEnd();
        Assert.True(DateTime.TryParse(time, System.Globalization.CultureInfo.InvariantCulture, out _), time);
        Assert.True(host.WaitFor("3. 클라이언트에게 현재시간을 전송:" + time), host.Output);
    }

    [Theory]
    [InlineData("179_part", "localhost", "호스트 이름 : localhost\nIP Address : \n[0] = 127.0.0.1")]
    [InlineData("198_part", "127.0.0.1", "Host Name : localhost\n현재의 호스트에는 별칭이 존재하지 않습니다.")]
    [InlineData("204_part", "127.0.0.1", "IP Address : 127.0.0.1\nHost Name : localhost")]
    [InlineData("204_part", "localhost", "IP Address : 127.0.0.1\nHost Name : localhost")]
    public void LooksUpNames(string part, string input, string expected)
    {
        Assert.Contains(expected, Part.Run(part, input: input + "\n"));
    }
}
