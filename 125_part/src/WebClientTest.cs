/*
 * Downloads a web page over HTTP, decodes it as text with Encoding.Default, and prints the whole
 * page to the console.
 */
using System.Net;
using System.IO;
using System.Text;
class WebClientTest 
{
	public static void Main(string[] args) 
	{
		WebClient webClient = new WebClient(); 
		Stream stream = webClient.OpenRead("http://www.sample-books.example/index.html"); 
		StreamReader streamReader = new StreamReader(stream, Encoding.Default); 
		string htmlString = streamReader.ReadToEnd(); 
		// Closing the reader also closes the network stream it wraps.
		streamReader.Close(); 
		System.Console.WriteLine(htmlString);
	}
}
