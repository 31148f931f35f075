<%@ WebService Language="C#" Class="WHello" %>
using System;
using System.Web.Services;

/// <summary>
/// The WHello web service of the IIS application "WHello": the greeting of the Hello family, made
/// on the server.
/// </summary>
[WebService(Namespace="http://tempuri.org/")]
public class WHello : WebService
{
    [WebMethod]
    public string SayHello(string name)
    {
        Console.WriteLine("WHello의 SayHello() 메서드 호출, 매개변수:{0}", name);
        return "안녕하세요!  [" + name + "] 님";
    }
}
