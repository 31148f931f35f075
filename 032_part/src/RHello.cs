/*
 * Client-side proxy for a remote RHello object: the constructor binds it to a fixed HTTP endpoint,
 * and SayHello forwards calls through the inherited transparent proxy _tp.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Services;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[System.Runtime.Remoting.Metadata.SoapType(
XmlNamespace="http://schemas.microsoft.com/clr/assem/RHello%2C%20Version%3D0.0.0.0%2C%20Culture%3Dneutral%2C%20PublicKeyToken%3Dnull",
XmlTypeNamespace="http://schemas.microsoft.com/clr/assem/RHello%2C%20Version%3D0.0.0.0%2C%20Culture%3Dneutral%2C%20PublicKeyToken%3Dnull")]
[System.Runtime.InteropServices.ComVisible(true)]
public class RHello : System.Runtime.Remoting.Services.RemotingClientProxy {
	
    public RHello() {
        // The URL is hard-coded, so every instance targets the same endpoint.
        ConfigureProxy(this.GetType(), "http://localhost:80/IISRemote/RHello.rem");
    }
	
	public Object RemotingReference 
	{
	   get
	   {
	   return _tp;
	   }
	}
	
	[System.Runtime.Remoting.Metadata.SoapMethod(
	SoapAction="http://schemas.microsoft.com/clr/nsassem/RHello/RHello#SayHello")]
    public String SayHello(String name) {
		// Calling through the transparent proxy sends the call to the remote object instead of
		// recursing into this method.
		return ((RHello)_tp).SayHello(name);
    }
}
