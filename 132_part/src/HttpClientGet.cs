/*
 * Fetches the absolute URL given as the first command-line argument with one HTTP GET, then prints
 * the response's Last-Modified time, its Server header and the whole body to the console.
 */
using System;
using System.Net;
using System.Text;
using System.IO;




public class HttpClientGet
{

    public static void Main(string[] args)
    {

        Uri siteUri = null;
        // A missing argument or a relative URI string throws here, before any request is sent.
        siteUri = new Uri(args[0]);


        HttpWebRequest request  = (HttpWebRequest)WebRequest.Create(siteUri);
        request.UserAgent = ".NET Framework Example Client";
        HttpWebResponse response = (HttpWebResponse)request.GetResponse();
        DateTime lastModified = response.LastModified;
        Stream receiveStream = response.GetResponseStream();

        // The body is decoded with the platform default encoding, not with any charset the server
        // declares in Content-Type.
        StreamReader reader = new StreamReader(receiveStream, Encoding.Default);

        string NetString = reader.ReadToEnd();
        Console.WriteLine("LastModified:" + lastModified.ToString());
        Console.WriteLine("Server:" + response.Headers["Server"]);
        Console.WriteLine(NetString);


        reader.Close();
        response.Close();

    }

}
