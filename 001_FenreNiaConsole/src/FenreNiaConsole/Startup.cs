/*
 * Builds the OWIN pipeline in this order: the loopback-only check, DPAPI-backed data protection,
 * cookie authentication, AuthMiddleware's claim check, and then SignalR under /signalr with CORS
 * open to all origins. Requests pass through these stages in order, so a request refused early
 * never reaches SignalR.
 */
namespace FenreNiaConsole
{
    using Microsoft.AspNet.SignalR;
    using Microsoft.Owin.Cors;
    using Microsoft.Owin.Security.Cookies;
    using Microsoft.Owin.Security.DataProtection;
    using Owin;
    using System;


    class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            app.Use<LocalIPMiddleware>();

            app.SetDataProtectionProvider(new CommunicationDataProtectionProvider());

            app.UseCookieAuthentication(new CookieAuthenticationOptions()
            {
                AuthenticationType = "ApplicationCookie",
                CookieName = "CommunicationAuth",
                Provider = new CookieAuthenticationProvider()
                {
                    OnResponseSignIn = (signinContext) =>
                    {
                        // SameSite None lets the cookie travel with cross-site requests; browsers
                        // accept None only together with Secure, which the https-only URLs allow.
                        signinContext.CookieOptions.SameSite = Microsoft.Owin.SameSiteMode.None;
                        signinContext.CookieOptions.Secure = true;
                    }
                }
            });
            // Must come after cookie authentication, which fills Request.User from the
            // CommunicationAuth cookie whose claims ValidUser checks.
            app.Use<AuthMiddleware>();

            ////Set time between checking for disconnected clients. Default is 30 seconds.
            GlobalHost.Configuration.DisconnectTimeout = TimeSpan.FromSeconds(90);
            ////Set time between sending keep alives for connected clients. Default is 10 seconds.
            GlobalHost.Configuration.KeepAlive = TimeSpan.FromSeconds(10);

            app.Map("/signalr", map =>
            {
                map.UseCors(CorsOptions.AllowAll);
                var hubConfiguration = new HubConfiguration
                {
                    EnableDetailedErrors = true,
                    EnableJSONP = true
                };
                hubConfiguration.EnableDetailedErrors = true;

                // The GlobalHost pipeline is process-wide, so this module applies to every hub.
                GlobalHost.HubPipeline.AddModule(new RequireRegisterHubPipelineModule());

                map.RunSignalR(hubConfiguration);
            });
        }
    }
}
