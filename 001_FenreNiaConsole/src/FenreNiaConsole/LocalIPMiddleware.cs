/*
 * Refuses with 403 any request whose remote address is not loopback, so only loopback callers ever
 * reach the next middleware.
 */
using Microsoft.Owin;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using AppFunc = System.Func<System.Collections.Generic.IDictionary<string, object>, System.Threading.Tasks.Task>;

namespace FenreNiaConsole
{
    public class LocalIPMiddleware
    {
        private AppFunc next;

        public LocalIPMiddleware(AppFunc next)
        {
            this.next = next;
        }

        public async Task Invoke(IDictionary<string, object> environment)
        {
            var clientIP = (string)environment["server.RemoteIpAddress"];
            IPAddress casted = null;
            var isLocal = false;

            // A null or unparsable address leaves isLocal false, so such requests are refused as
            // well; IsLoopback accepts 127.x.x.x and ::1.
            if (IPAddress.TryParse(clientIP, out casted))
                isLocal = IPAddress.IsLoopback(casted);

            if (!isLocal)
            {
                environment["owin.ResponseStatusCode"] = 403;
                return;
            }

            await this.next(environment);
        }

    }
}
