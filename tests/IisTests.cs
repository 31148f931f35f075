/// <summary>The clients of the objects IIS hosts, against nginx, mono's FastCGI server and the IISRemote host.</summary>
public class IisTests
{
    [Theory]
    [InlineData("009_part", "HongGilDong", "fastcgi.log", "WHello의 SayHello() 메서드 호출, 매개변수:HongGilDong")]
    [InlineData("124_part", "홍길동", "iisremote.log", "RHello의 SayHello() 메서드 호출, 매개변수:홍길동")]
    [InlineData("154_part", "홍길동", "iisremote.log", "RHello의 SayHello() 메서드 호출, 매개변수:홍길동")]
    public void Greets(string part, string name, string serverLog, string call)
    {
        string log = Path.Combine("/tmp/standins", serverLog);
        // The log is shared by every call to the server, so its length before this call marks
        // where this test's output begins.
        long before = new FileInfo(log).Length;
        Assert.Contains($"안녕하세요!  [{name}] 님", Part.Run(part));
        // FileShare.ReadWrite lets the log be opened while the server process still holds it open
        // for writing.
        using var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        reader.BaseStream.Seek(before, SeekOrigin.Begin);
        // Finding the line proves the call reached the server, not only that the client printed a
        // greeting.
        Assert.Contains(call, reader.ReadToEnd());
    }
}
