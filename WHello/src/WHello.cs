using System;
using System.Web.Services;
using System.Web.Services.Protocols;

/// <summary>
/// Client proxy of the WHello web service (iis/WHello/WHello.asmx), as 032's RHello.cs is the
/// proxy of RHello: SayHello becomes a SOAP call to the service's URL.
/// </summary>
[WebServiceBinding(Name="WHelloSoap", Namespace="http://tempuri.org/")]
public class WHello : SoapHttpClientProtocol {

    public WHello() {
        this.Url = "http://localhost/WHello/WHello.asmx";
    }

    [SoapDocumentMethod("http://tempuri.org/SayHello")]
    public string SayHello(string name) {
        object[] results = this.Invoke("SayHello", new object[] { name });
        return (string)results[0];
    }
}
