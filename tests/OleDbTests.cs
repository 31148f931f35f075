/// <summary>The Jet/OleDb parts on the SQLite stand-in, in a reader's order, from no test.mdb.</summary>
public class OleDbTests
{
    [Fact]
    public void CreatesInsertsAndReads()
    {
        // The chain starts with no database file: 209 creates test.mdb, 210 fills it, and 023 must
        // then list all seven rows in id order.
        File.Delete(Path.Combine(Part.Bin, "test.mdb"));
        Assert.Contains("1. Connection 생성과 Open", Part.Run("209_part"));
        Assert.DoesNotContain("Exception", Part.Run("210_part"));
        Assert.Contains("1|김삿갓|서울시\n2|홍길동|부산시\n3|춘향이|광주시\n4|개똥이|대구시\n5|김선달|대전시\n6|HongGilDDong|Seoul\n7|MR.Kim|Pusan\n", Part.Run("023_part"));
    }

    [Fact]
    public void DescribesTheConnection()
    {
        string output = Part.Run("076_part");
        // \d+ accepts any 3.x server version, and the Database field is expected to be empty.
        Assert.Matches(@"1\. Database = \n2\. DataSource = test\.mdb\n3\. DataServerVersion = 3\.\d+\.\d+\n4\. State = Open\n5\. Provider = Microsoft\.Jet\.OLEDB\.4\.0\n6\. State = Closed\n", output);
    }
}
