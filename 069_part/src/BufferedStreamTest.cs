/*
 * Downloads the resource at the URL in the first argument into the file named by the second, 16
 * bytes per read, then prints the elapsed milliseconds.
 */
using System;
using System.IO;
using System.Net;

public class BufferedStreamTest
{
	public static void Main(string[] args)
	{
		WebRequest wrq = WebRequest.Create(args [0]);
		WebResponse wrp = wrq.GetResponse();
		Stream s1 = wrp.GetResponseStream();

		byte[] b = new byte [16];

		FileStream f= new FileStream(args[1], FileMode.Create, FileAccess.Write);

		// Timing starts after the response arrives, so the span covers only copying and closing.
		DateTime date1 = DateTime.Now;
		int i = 0;
		do{
			i = s1.Read(b, 0, b.Length);
			// The final zero-byte read writes nothing and ends the loop.
			f.Write(b, 0, i);
                } while(i > 0);

		Console.WriteLine("Completed!");
		f.Flush();
		f.Close();
		s1.Close(); 
		
		TimeSpan span = DateTime.Now - date1;
		Console.WriteLine("Time Span:  "+span.TotalMilliseconds);


	}
}
