/*
 * Runs each remoting client against a server part and checks what both sides printed. Talk waits
 * for the server's stop prompt so the client never connects too early. It then runs the client to
 * its end and types Enter, so the server exits and its complete output can be returned beside the
 * client's. The sponsor test drives both processes by hand, because its client must be stopped
 * with Enter before the server is.
 */
using System.Text.RegularExpressions;

/// <summary>Each remoting client against its server on TCP 9009; both sides are checked.</summary>
public class RemotingTests
{
    /// <summary>Starts the server, runs the client to its end, stops the server with Enter.</summary>
    static (string Server, string Client) Talk(string server, string client, string serverArgs = "", string clientArgs = "", string input = "")
    {
        using var host = new Part(server, serverArgs);
        Assert.True(host.WaitFor("서버를 멈추려면 Enter를 누르세요!"), host.Output);
        // The client's input is typed and its standard input closed before the test waits for it
        // to exit.
        string answer = Part.Run(client, clientArgs, input);
        host.Type("\n");
        // Exit waits up to 60 seconds for the server to stop after Enter; the tuple holds the
        // server's text first.
        return (host.Exit(), answer);
    }

    [Theory]
    [InlineData("098_part", "081_part", "Hello의 SayHello() 메서드 호출, 매개변수:홍길동", "안녕하세요!  [홍길동] 님")]
    [InlineData("140_part", "017_part", "ChHello의 SayHello() 메서드 호출, 매개변수:TCP 9009 홍길동", "안녕하세요!  [TCP 9009 홍길동] 님")]
    [InlineData("007_part", "048_part", "호출 컨텍스트의 쿠키 Id:csharp, Password:12345", "안녕하세요!  [csharp] 님")]
    [InlineData("SaoHelloServer", "025_part", "SaoHello의 SayHello() 메서드 호출, 매개변수:홍길동", "안녕하세요!  [홍길동] 님")]
    [InlineData("SaoHelloServer", "075_part", "SaoHello의 SayHello() 메서드 호출, 매개변수:홍길동", "안녕하세요!  [홍길동] 님")]
    [InlineData("SaoHelloServer", "164_part", "SaoHello의 SayHello() 메서드 호출, 매개변수:홍길동", "안녕하세요!  [홍길동] 님")]
    public void Greets(string server, string client, string call, string greeting)
    {
        var (host, answer) = Talk(server, client);
        Assert.Contains(call, host);
        Assert.Contains(greeting, answer);
    }

    /// <summary>A client-activated CaoHello keeps its name and its one instance across the calls.</summary>
    [Theory]
    [InlineData("117_part", "홍길동")]
    [InlineData("192_part", "김삿갓")]
    public void Activates(string client, string name)
    {
        var (host, answer) = Talk("006_part", client);
        // A single constructor line and a single distinct HashCode value show that every call
        // reached the same instance. With no HashCode lines the distinct count would be 0, and the
        // check fails.
        Assert.True(Regex.Matches(host, "CaoHello 생성자 호출").Count == 1, host);
        Assert.True(Regex.Matches(host, @"HashCode:(-?\d+)").Select(m => m.Groups[1].Value).Distinct().Count() == 1, host);
        // The client must print five greetings carrying the given name.
        Assert.Equal(5, Regex.Matches(answer, Regex.Escape($"안녕하세요!  [{name}] 님")).Count);
        Assert.Contains("1초 동안 대기 후 다시 호출", answer);
    }

    [Fact]
    public void Configures()
    {
        // Each side gets the name of its own configuration file as its only argument.
        var (host, answer) = Talk("181_part", "024_part", "CHelloServer.config", "CHelloClient.config");
        Assert.Contains("CHelloServer.config 구성파일 테스트", host);
        Assert.Contains("CHello의 SayHello() 메서드 호출, 매개변수:홍길동", host);
        Assert.Contains("CHelloClient.config 구성파일 테스트\n안녕하세요!  [홍길동] 님", answer);
    }

    /// <summary>MarshalSample's sums run on the server, SerialSample's on the client; MyTracking logs the marshaling.</summary>
    [Fact]
    public void MarshalsAndCopies()
    {
        var (host, answer) = Talk("034_part", "047_part");
        // The server must log three sum calls for the marshaled type and none for the serialized
        // one, whose calls the client logs itself.
        Assert.Equal(3, Regex.Matches(host, "MarshalSample의 sum\\(\\) 호출").Count);
        Assert.Contains("Marshaled Type=MarshalSample", host);
        Assert.DoesNotContain("SerialSample의 sum() 호출", host);
        Assert.Equal(3, Regex.Matches(answer, "MarshalSample의 sum\\(\\) = 300").Count);
        Assert.Equal(3, Regex.Matches(answer, "SerialSample의 sum\\(\\) 호출\nSerialSample의 sum\\(\\) = 600").Count);
    }

    [Fact]
    public void LeasesTenAnswers()
    {
        // The client is given one Enter in advance, for the prompt it prints after its ten
        // answers.
        var (host, answer) = Talk("021_part", "002_part", input: "\n");
        Assert.Contains("생성된 시간:", host);
        Assert.Equal(10, Regex.Matches(answer, "SayHello\\(\\)  남은 임대시간=").Count);
        Assert.Contains("끝내려면 Enter를 누르세요", answer);
    }

    /// <summary>The server calls 214's sponsor back when the 20 s lease runs out; then Enter.</summary>
    [Fact]
    public void RenewsThroughTheSponsor()
    {
        using var host = new Part("021_part");
        Assert.True(host.WaitFor("서버를 멈추려면 Enter를 누르세요!"), host.Output);
        using var client = new Part("214_part");
        // Up to 60 seconds are allowed here, since the renewal comes only once the lease runs out.
        Assert.True(client.WaitFor("Renewal 시간간격:", 60), client.Output);
        client.Type("\n");
        // Enter ends the client, which must report removing its sponsor before the server is
        // stopped.
        Assert.Contains("Sponser를 제거:", client.Exit());
        host.Type("\n");
        Assert.Contains("UnmarshaledObject MySponsor", host.Exit());
    }

    /// <summary>178 only looks at the proxy; its ToString still asks the server.</summary>
    [Fact]
    public void ShowsTheProxy()
    {
        // The server's output is discarded; only the client's view of its proxy is checked.
        var (_, output) = Talk("SaoHelloServer", "178_part");
        Assert.Contains("obj는 TransparentProxy입니다\nobj의 타입은:SaoHello", output);
        Assert.Contains("RemotingProxy", output);
    }
}
