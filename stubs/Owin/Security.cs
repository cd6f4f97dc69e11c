// Stand-in for Microsoft.Owin.Security (Cookies, DataProtection) and Microsoft.Owin.Cors: cookie
// sign-in carrying the claims protected by the app's data protector, DPAPI protection over
// ProtectedData, and an allow-all CORS policy.
using System;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.Cors;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Cookies;
using Microsoft.Owin.Security.DataProtection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AppFunc = System.Func<System.Collections.Generic.IDictionary<string, object>, System.Threading.Tasks.Task>;

namespace Microsoft.Owin.Security.DataProtection
{
	public interface IDataProtectionProvider
	{
		IDataProtector Create(params string[] purposes);
	}

	public interface IDataProtector
	{
		byte[] Protect(byte[] userData);
		byte[] Unprotect(byte[] protectedData);
	}

	/// <summary>ProtectedData with an entropy made from the application name and purposes.</summary>
	public class DpapiDataProtector : IDataProtector
	{
		private readonly byte[] m_entropy;

		public DpapiDataProtector(string appName, string primaryPurpose, params string[] specificPurposes)
		{
			string strPurposes = string.Join("\0", new[] { appName, primaryPurpose }.Concat(specificPurposes ?? new string[0]));
			using (SHA256 sha = SHA256.Create()) m_entropy = sha.ComputeHash(Encoding.UTF8.GetBytes(strPurposes));
		}

		public DataProtectionScope Scope { get; set; }
		public byte[] Protect(byte[] userData) { return ProtectedData.Protect(userData, m_entropy, Scope); }
		public byte[] Unprotect(byte[] protectedData) { return ProtectedData.Unprotect(protectedData, m_entropy, Scope); }
	}
}

namespace Microsoft.Owin.Security.Cookies
{
	public class CookieAuthenticationOptions
	{
		public CookieAuthenticationOptions() { AuthenticationType = "Cookies"; CookiePath = "/"; }
		public string AuthenticationType { get; set; }
		/// <summary>Defaults to ".AspNet." + AuthenticationType.</summary>
		public string CookieName { get; set; }
		public string CookiePath { get; set; }
		public CookieAuthenticationProvider Provider { get; set; }
	}

	public class CookieAuthenticationProvider
	{
		public Action<CookieResponseSignInContext> OnResponseSignIn { get; set; }
		public virtual void ResponseSignIn(CookieResponseSignInContext context) { if (OnResponseSignIn != null) OnResponseSignIn(context); }
	}

	public class CookieResponseSignInContext
	{
		public CookieResponseSignInContext(ClaimsIdentity identity, CookieOptions cookieOptions)
		{
			Identity = identity; CookieOptions = cookieOptions;
		}
		public ClaimsIdentity Identity { get; set; }
		public CookieOptions CookieOptions { get; private set; }
	}

	/// <summary>Reads the cookie into Request.User; issues it when Authentication.SignIn named this AuthenticationType.
	/// Cookie value: base64url of the protected UTF-8 JSON {"T":authenticationType,"C":[[type,value],...]}.</summary>
	internal static class CookieAuthenticationMiddleware
	{
		internal static Func<AppFunc, AppFunc> Create(CookieAuthenticationOptions options, IDataProtector protector)
		{
			string strName = options.CookieName ?? ".AspNet." + options.AuthenticationType;
			return next => async env =>
			{
				var ctx = new OwinContext(env);
				string value;
				if (ctx.Request.Cookies.TryGetValue(strName, out value))
				{
					try
					{
						JObject o = JObject.Parse(Encoding.UTF8.GetString(protector.Unprotect(FromBase64Url(value))));
						var claims = o["C"].Select(c => new Claim((string)c[0], (string)c[1]));
						ctx.Request.User = new ClaimsPrincipal(new ClaimsIdentity(claims, (string)o["T"]));
					}
					catch (Exception) { }  // a cookie that does not unprotect leaves the request anonymous
				}
				await next(env);
				object signIn;
				ClaimsIdentity identity = env.TryGetValue(AuthenticationManager.SignInKey, out signIn) && signIn is ClaimsIdentity[]
					? ((ClaimsIdentity[])signIn).FirstOrDefault(i => i != null && i.AuthenticationType == options.AuthenticationType) : null;
				// Only sign-in is handled here: a sign-out request leaves the cookie in place,
				// unlike Katana's cookie middleware, which deletes the cookie on sign-out.
				if (identity == null) return;
				// The cookie gets no Expires, and its content holds no issue or expiry time, so it
				// lasts for the browser session and stays valid as long as the protector can
				// unprotect it. Katana instead writes an expiry from ExpireTimeSpan (14 days by
				// default) into the ticket and rejects the ticket once that time has passed.
				var cookieOptions = new CookieOptions { Path = options.CookiePath, HttpOnly = true, Secure = ctx.Request.IsSecure };
				var signInContext = new CookieResponseSignInContext(identity, cookieOptions);
				if (options.Provider != null) options.Provider.ResponseSignIn(signInContext);
				string json = JsonConvert.SerializeObject(new { T = signInContext.Identity.AuthenticationType, C = signInContext.Identity.Claims.Select(c => new[] { c.Type, c.Value }) });
				byte[] data = protector.Protect(Encoding.UTF8.GetBytes(json));
				ctx.Response.Cookies.Append(strName, Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_'), cookieOptions);
			};
		}

		private static byte[] FromBase64Url(string s)
		{
			s = s.Replace('-', '+').Replace('_', '/');
			return Convert.FromBase64String(s + new string('=', (4 - s.Length % 4) % 4));
		}
	}
}

namespace Microsoft.Owin.Cors
{
	public class CorsOptions
	{
		/// <summary>Any origin (echoed back), method and header, with credentials.</summary>
		public static readonly CorsOptions AllowAll = new CorsOptions();
	}
}

namespace Owin
{
	public static class AppBuilderSecurityExtensions
	{
		private const string m_strProviderKey = "security.DataProtectionProvider";

		public static void SetDataProtectionProvider(this IAppBuilder app, IDataProtectionProvider dataProtectionProvider)
		{
			app.Properties[m_strProviderKey] = dataProtectionProvider;
		}

		public static IAppBuilder UseCookieAuthentication(this IAppBuilder app, CookieAuthenticationOptions options)
		{
			string[] purposes = { "Microsoft.Owin.Security.Cookies.CookieAuthenticationMiddleware", options.AuthenticationType, "v1" };
			object provider;
			app.Properties.TryGetValue(m_strProviderKey, out provider);
			IDataProtector protector = provider is IDataProtectionProvider ? ((IDataProtectionProvider)provider).Create(purposes)
				: new Microsoft.Owin.Security.DataProtection.DpapiDataProtector("Owin", "Microsoft.Owin.Security.IDataProtector", purposes);
			return app.Use(CookieAuthenticationMiddleware.Create(options, protector));
		}

		public static IAppBuilder UseCors(this IAppBuilder app, CorsOptions options)
		{
			return app.Use(new Func<AppFunc, AppFunc>(next => env =>
			{
				var ctx = new OwinContext(env);
				string origin = ctx.Request.Headers.Get("Origin");
				if (origin == null) return next(env);
				ctx.Response.Headers.Set("Access-Control-Allow-Origin", origin);
				ctx.Response.Headers.Set("Access-Control-Allow-Credentials", "true");
				string method = ctx.Request.Headers.Get("Access-Control-Request-Method");
				if (ctx.Request.Method != "OPTIONS" || method == null) return next(env);
				ctx.Response.Headers.Set("Access-Control-Allow-Methods", method);
				string headers = ctx.Request.Headers.Get("Access-Control-Request-Headers");
				if (headers != null) ctx.Response.Headers.Set("Access-Control-Allow-Headers", headers);
				return Task.FromResult(0);
			}));
		}
	}
}
