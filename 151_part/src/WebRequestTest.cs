/*
 * Fetches the URI given as the first argument and prints the whole response body to the console.
 */
using System;
using System.Net;
using System.IO;

public class WebRequestTest
{
  public static void Main(String[] args)
  {
    // With no arguments, args[0] throws IndexOutOfRangeException.
    Uri u = new Uri(args[0]);
    WebRequest w = WebRequest.Create(u);

    WebResponse result = w.GetResponse();
    Stream Answer = result.GetResponseStream();

    StreamReader sr = new StreamReader(Answer, System.Text.Encoding.Default);
	
    string resStr = sr.ReadToEnd();
		
    sr.Close();
    
    Console.WriteLine(resStr);
  }
}
