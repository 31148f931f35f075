// Stand-in for System.Runtime.Remoting.Services.RemotingClientProxy, whose ConfigureProxy Mono
// leaves empty (MonoTODO), so that a generated proxy's _tp stays null. Only what 032's RHello
// proxy uses; 032 compiles this file, and its own type takes the place of Mono's.
namespace System.Runtime.Remoting.Services
{
    public abstract class RemotingClientProxy : System.ComponentModel.Component
    {
        /// <summary>The transparent proxy of the remote object that the calls go through.</summary>
        protected object _tp;

        /// <summary>Connects _tp to the object at url; the channel for its scheme carries the calls.</summary>
        protected void ConfigureProxy(Type type, string url)
        {
            _tp = RemotingServices.Connect(type, url);
        }
    }
}
