/*
 * Downloads the resource at the URL in args[0] through a BufferedStream into the file named by
 * args[1], 16 bytes per read, then prints the elapsed milliseconds.
 */
using System;
using System.Net;
using System.IO;

public class BufferedStreamTest2
{
	public static void Main (string [] args)
	{
		WebRequest	wr	= WebRequest.Create (args [0]);
		WebResponse	rs	= wr.GetResponse ();

		BufferedStream stream = new BufferedStream (rs.GetResponseStream ());
		byte [] data = new byte [16];

		FileStream fs = new FileStream (args [1], FileMode.Create, FileAccess.Write);

		DateTime	dt	= DateTime.Now;
		int size = 0;
		do {
			// Read returns 0 at end of stream, which ends the loop.
			size = stream.Read (data, 0, data.Length);
			fs.Write (data, 0, size);
		} while (size > 0);

		Console.WriteLine ("Completed!");

		fs.Flush ();
		fs.Close ();
		stream.Close ();
		// The timing covers the copy, flush and closes, but not the request.
		TimeSpan	ts	= DateTime.Now - dt;
		Console.WriteLine ("Time Span:  " + ts.TotalMilliseconds);
	}
}
