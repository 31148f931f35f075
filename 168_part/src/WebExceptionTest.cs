using System;
using System.Net;

class WebExceptionTest {
    public static void Main(string[] args) {
	Uri urlGwanak = new Uri(args[0]);
	try {
	    WebRequest request = WebRequest.Create(urlGwanak);
	    WebResponse response = request.GetResponse();
	    response.Close();
	}
	catch(WebException e) {
	    // Only ProtocolError carries a server response; other failures such as DNS or timeout
	    // print the error's status and message.
	    if(e.Status == WebExceptionStatus.ProtocolError) {
		HttpWebResponse wr =(HttpWebResponse)e.Response;
		// Prints numeric code and enum name, e.g. "404 - NotFound".
		Console.WriteLine("오류코드 :{0} - {1}", (int)wr.StatusCode, wr.StatusCode);
		wr.Close();
	    }
	    else Console.WriteLine("오류 :{0} - {1}", e.Status, e.Message);
	}
	Console.WriteLine("프로그램 종료");
    }
}
