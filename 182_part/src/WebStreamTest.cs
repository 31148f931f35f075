/*
 * Downloads the URI given as the first argument and prints the body, decoded with the default
 * encoding, in chunks of up to 1024 characters.
 */
using System;
using System.Net;
using System.IO;
using System.Text;

class WebStreamTest
{
    public static void Main (string [] args)
    {
        int BufferSize = 1024;
        char [] cbBuffer = new char[BufferSize];

        Uri uri = new Uri (args [0]);
        WebRequest wreq = WebRequest.Create (uri);
        WebResponse wrsp = wreq.GetResponse ();
        Stream respStr = wrsp.GetResponseStream ();

        StreamReader rspStrReader = new StreamReader (respStr, Encoding.Default);

        int nBytes;

        do
        {
            nBytes = rspStrReader.Read (cbBuffer, 0, BufferSize);
            // Each chunk gets its own line, and the final Read returning 0 still prints one empty
            // line.
            Console.WriteLine (cbBuffer, 0, nBytes);
        } while (nBytes > 0);

        wrsp.Close ();
    }
}
