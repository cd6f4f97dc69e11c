namespace FenreNiaConsole
{
    using Microsoft.Owin;
    using System;
    using System.Security.Claims;
    using System.Threading.Tasks;

    public class AuthMiddleware : OwinMiddleware
    {
        public AuthMiddleware(OwinMiddleware next) : base(next)
        {

        }

        public async override Task Invoke(IOwinContext context)
        {
            if (!ValidUser(context))
            {
                context.Response.StatusCode = 403;
                return;
            }

            await Next.Invoke(context);
        }

        public bool ValidUser(IOwinContext context)
        {
            /*
             * This is used to determine which calls to the Communication Service host, that uses cookies, are allowed.
             * The Cookie this Service will send back, when some clients connect, has a SameSiteEnforcementMode set so it
             * can be passed to cross domain sites. If the request's user agent and origin match the claims held in
             * the cookie, it is a client that is allowed, else not. This is where a client could be denied. 
             */

            if (context.Request.Uri.AbsolutePath.EndsWith("signalr/hubs", StringComparison.OrdinalIgnoreCase))
            {
                SignIn(context);
                return true;
            }

            if ((context.Request == null) || (context.Request.User == null))
            {
                return false;
            }

            ClaimsPrincipal user = context.Request.User as ClaimsPrincipal;
            if ((user == null) || (user.Claims == null))
            {
                return false;
            }

            string userAgent = context.Request.Headers.Get("User-Agent");
            string origin = context.Request.Headers.Get("Origin");

            // When Origin is absent the Referer is used; only its host is compared, so a Referer
            // path still matches.
            if (string.IsNullOrWhiteSpace(origin))
            {
                origin = context.Request.Headers.Get("Referer");
            }

            if (string.IsNullOrWhiteSpace(userAgent) || string.IsNullOrWhiteSpace(origin))
            {
                return false;
            }

            Uri u;
            if (!Uri.TryCreate(origin, UriKind.Absolute, out u))
            {
                return false;
            }

            // The user agent must match exactly and the Origin claim must equal the host alone,
            // without scheme or port, as in "localhost".
            if (!user.HasClaim("User-Agent", userAgent) ||
                !user.HasClaim("Origin", u.Host))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The page loads signalr/hubs when it connects: the cookie issued then holds the claims
        /// ValidUser compares its later requests with.
        /// </summary>
        private static void SignIn(IOwinContext context)
        {
            string userAgent = context.Request.Headers.Get("User-Agent");
            string origin = context.Request.Headers.Get("Origin");
            if (string.IsNullOrWhiteSpace(origin))
            {
                origin = context.Request.Headers.Get("Referer");
            }

            Uri u;
            if (string.IsNullOrWhiteSpace(userAgent) || !Uri.TryCreate(origin, UriKind.Absolute, out u))
            {
                return;
            }

            var identity = new ClaimsIdentity("ApplicationCookie");
            identity.AddClaim(new Claim("User-Agent", userAgent));
            identity.AddClaim(new Claim("Origin", u.Host));
            context.Authentication.SignIn(identity);
        }
    }
}
