using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Xunit.Abstractions;
using Xunit.Sdk;

/// <summary>Runs the rows of a theory in the order its first arguments stand in Parts.</summary>
public class ReaderOrder : ITestCaseOrderer
{
    public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
        testCases.OrderBy(c => Array.IndexOf(SqlServerTests.Parts, c.TestMethodArguments?[0]));
}

/// <summary>
/// The SQL Server parts against the stand-in of stubs/start.sh, one row a part in the order a
/// reader runs them, from a northwind that holds only its seed.
/// </summary>
[TestCaseOrderer("ReaderOrder", "tests")]
public class SqlServerTests
{
    public static readonly string[] Parts = { "193_part", "036_part", "146_part", "224_part", "161_part", "187_part", "195_part", "167_part", "160_part", "089_part", "186_part", "194_part", "196_part" };

    [Theory]
    [InlineData("193_part", "")]
    [InlineData("036_part", "")]
    [InlineData("146_part", "4. Transaction 중의 작업 Rollback\n5. Connection Close")]
    [InlineData("224_part", "4. Transaction 중의 작업 SavePointPosition으로 Rollback\n5. Transaction 중의 작업 Commit")]
    [InlineData("161_part", "1|김삿갓|서울시", "7|MR.Kim|Pusan", "9|Tommy9|NewYork", "10|Tommy10|NewYork")]
    [InlineData("187_part", "5. Adapter를 통해서 DataSet 채우기\n6. Connection 닫기")]
    [InlineData("195_part", "              2홍길동              부산시")]
    [InlineData("167_part", "              6HongGilDDong        Seoul")]
    [InlineData("160_part", "<NewDataSet>", "<id>10</id>\n    <name>Tommy10             </name>")]
    [InlineData("089_part", "<xs:element name=\"Table\">", "<id>9</id>\n    <name>Tommy9              </name>")]
    [InlineData("186_part", "             10Tommy10             NewYork                                 \n              8          Uncle         Ameria")]
    [InlineData("194_part", "<Address><id>8</id>\n<name>Uncle</name>\n<addr>Ameria</addr>\n</Address>")]
    [InlineData("196_part", "              1김삿갓              서울시", "\n        Davolio\n", "\n      Dodsworth\n")]
    public void RunsInOrder(string part, params string[] expected)
    {
        if (part == "193_part")
        {
            Process.Start("psql", "-q -d northwind -c \"DROP TABLE IF EXISTS Address\"").WaitForExit();
            // Run before the table exists, 224's first insert fails and it rolls back to its first save point.
            string early = Part.Run("224_part");
            Assert.DoesNotContain("Exception", early);
            Assert.Contains("4. Transaction 중의 작업 SavePointPosition으로 Rollback\n5. Transaction 중의 작업 Commit\n6. Connection Close", early);
        }
        string output = Part.Run(part);
        Assert.DoesNotContain("Exception", output);
        foreach (string text in expected)
            Assert.Contains(text, output);
        if (part == "146_part")
            Assert.DoesNotContain("10|Tommy", Part.Run("161_part"));
        if (part == "089_part")
            Assert.Contains("<addr>NewYork                                 </addr>", File.ReadAllText(Path.Combine(Part.Bin, "dsc.xml")));
    }

    /// <summary>The parts connect where the northwind connection string of their .exe.config points.</summary>
    [Fact]
    public void ConnectsWhereItsConfigSays()
    {
        string config = Path.Combine(Part.Bin, "161_part.exe.config"), saved = File.ReadAllText(config);
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        try
        {
            File.WriteAllText(config, saved.Replace("Server=localhost;", $"Server=127.0.0.1,{((IPEndPoint)server.LocalEndpoint).Port};"));
            using var part = new Part("161_part");
            Assert.True(server.Server.Poll(30_000_000, SelectMode.SelectRead), part.Output);
        }
        finally
        {
            server.Stop();
            File.WriteAllText(config, saved);
        }
    }
}
