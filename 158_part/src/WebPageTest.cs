/// <summary>
/// Downloads one web page and prints its body to the console in chunks of up to 1024 characters,
/// decoding it with the system default encoding.
/// </summary>
public class WebPageTest
{
    public static void Main()
    {

        int nc = 1024;
        char[] wc = new char[nc];

        System.Net.WebRequest wp = System.Net.WebRequest.Create("http://www.sample-pages.example");
        System.Net.WebResponse wr = wp.GetResponse();

        System.IO.StreamReader rs = new System.IO.StreamReader(wr.GetResponseStream(),
System.Text.Encoding.Default);

        int count=0;

        do
        {
            count=rs.Read(wc,0,nc);
            // WriteLine adds a newline after every chunk, so line breaks also appear where chunks
            // split, and the final zero-length read prints one empty line.
            System.Console.WriteLine(wc, 0, count);
        }
        while(count>0);
        rs.Close(); // closes the response stream too, which releases the connection

    }
}
