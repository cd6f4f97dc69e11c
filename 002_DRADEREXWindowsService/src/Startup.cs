using DRADEREXInstallerServiceImplementation.Implementation;
using DRADEREXInstallerServiceImplementation.Interface;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.Owin.Cors;
using Owin;

namespace DRADEREXWindowsService
{
    /// <summary>
    /// OWIN start-up for WebApp.Start: the installer hub under /signalr, open to the product's pages
    /// on any origin. Every Notify gets the one installer service, so Updating and LastErrorMessage
    /// last between calls.
    /// </summary>
    public class Startup
    {
        private static readonly IAMSInstallerService s_installerService =
            new DRADEREXInstallerService(new DRADEREXInstallerUserRegistry(), new DRADEREXUserPrincipal());

        public void Configuration(IAppBuilder app)
        {
            GlobalHost.DependencyResolver.Register(typeof(IHubActivator), () => new NotifyHubActivator());

            app.Map("/signalr", map =>
            {
                map.UseCors(CorsOptions.AllowAll);
                map.RunSignalR(new HubConfiguration { EnableJSONP = true });
            });
        }

        private class NotifyHubActivator : IHubActivator
        {
            public IHub Create(HubDescriptor descriptor)
            {
                return new Notify(s_installerService);
            }
        }
    }
}
