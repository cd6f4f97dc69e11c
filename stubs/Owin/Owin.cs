// Stand-in for Owin and Microsoft.Owin: the app builder that chains OWIN middleware over an
// environment dictionary, and the typed context over that dictionary.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using AppFunc = System.Func<System.Collections.Generic.IDictionary<string, object>, System.Threading.Tasks.Task>;

namespace Owin
{
	public interface IAppBuilder
	{
		IDictionary<string, object> Properties { get; }
		/// <summary>middleware: a Func&lt;AppFunc, AppFunc&gt;, or a Type built with (next, args...).</summary>
		IAppBuilder Use(object middleware, params object[] args);
		IAppBuilder New();
		object Build(Type returnType);
	}

	internal class AppBuilder : IAppBuilder
	{
		private readonly List<Func<AppFunc, AppFunc>> m_lstMiddleware = new List<Func<AppFunc, AppFunc>>();

		public AppBuilder(IDictionary<string, object> properties) { Properties = properties; }

		public IDictionary<string, object> Properties { get; private set; }

		public IAppBuilder New() { return new AppBuilder(Properties); }

		/// <summary>
		/// Only a Func&lt;AppFunc, AppFunc&gt; or a Type is accepted here; Katana's AppBuilder also
		/// takes middleware object instances and converts other delegate signatures.
		/// </summary>
		public IAppBuilder Use(object middleware, params object[] args)
		{
			Func<AppFunc, AppFunc> f = middleware as Func<AppFunc, AppFunc>;
			Type t = middleware as Type;
			if (f == null && t == null) throw new ArgumentException("Unsupported middleware.", "middleware");
			m_lstMiddleware.Add(f ?? (next => Create(t, next, args)));
			return this;
		}

		private static AppFunc Create(Type t, AppFunc next, object[] args)
		{
			if (typeof(OwinMiddleware).IsAssignableFrom(t))
			{
				var mw = (OwinMiddleware)Activator.CreateInstance(t, new object[] { new AppFuncMiddleware(next) }.Concat(args).ToArray());
				return env => mw.Invoke(new OwinContext(env));
			}
			object o = Activator.CreateInstance(t, new object[] { next }.Concat(args).ToArray());
			return (AppFunc)Delegate.CreateDelegate(typeof(AppFunc), o, t.GetMethod("Invoke", new[] { typeof(IDictionary<string, object>) }));
		}

		/// <summary>Only AppFunc is built; the end of the chain answers 404.</summary>
		public object Build(Type returnType)
		{
			AppFunc app = env => { env["owin.ResponseStatusCode"] = 404; return Task.FromResult(0); };
			for (int i = m_lstMiddleware.Count - 1; i >= 0; i--) app = m_lstMiddleware[i](app);
			return app;
		}

		private class AppFuncMiddleware : OwinMiddleware
		{
			private readonly AppFunc m_next;
			public AppFuncMiddleware(AppFunc next) : base(null) { m_next = next; }
			public override Task Invoke(IOwinContext context) { return m_next(context.Environment); }
		}
	}

	public static class AppBuilderUseExtensions
	{
		public static IAppBuilder Use<T>(this IAppBuilder app, params object[] args)
		{
			return app.Use(typeof(T), args);
		}

		/// <summary>Branches when the request path starts with pathMatch, which moves into PathBase.</summary>
		public static IAppBuilder Map(this IAppBuilder app, string pathMatch, Action<IAppBuilder> configuration)
		{
			IAppBuilder branch = app.New();
			configuration(branch);
			var branchApp = (AppFunc)branch.Build(typeof(AppFunc));
			// Here a trailing slash is trimmed and no leading slash is required; Katana's Map
			// throws ArgumentException for a pathMatch that ends in '/', and its PathString throws
			// for one that does not start with '/'.
			pathMatch = pathMatch.TrimEnd('/');
			return app.Use(new Func<AppFunc, AppFunc>(next => async env =>
			{
				string path = (string)env["owin.RequestPath"], pathBase = (string)env["owin.RequestPathBase"];
				if (!path.StartsWith(pathMatch, StringComparison.OrdinalIgnoreCase) || (path.Length > pathMatch.Length && path[pathMatch.Length] != '/'))
				{
					await next(env);
					return;
				}
				env["owin.RequestPathBase"] = pathBase + path.Substring(0, pathMatch.Length);
				env["owin.RequestPath"] = path.Substring(pathMatch.Length);
				try { await branchApp(env); }
				finally { env["owin.RequestPathBase"] = pathBase; env["owin.RequestPath"] = path; }
			}));
		}
	}
}

namespace Microsoft.Owin
{
	public enum SameSiteMode { None, Lax, Strict }

	public abstract class OwinMiddleware
	{
		protected OwinMiddleware(OwinMiddleware next) { Next = next; }
		protected OwinMiddleware Next { get; set; }
		public abstract Task Invoke(IOwinContext context);
	}

	public interface IOwinContext
	{
		IDictionary<string, object> Environment { get; }
		OwinRequest Request { get; }
		OwinResponse Response { get; }
		IAuthenticationManager Authentication { get; }
	}

	public class OwinContext : IOwinContext
	{
		public OwinContext(IDictionary<string, object> environment)
		{
			Environment = environment;
			Request = new OwinRequest(environment);
			Response = new OwinResponse(environment);
			Authentication = new AuthenticationManager(environment);
		}
		public IDictionary<string, object> Environment { get; private set; }
		public OwinRequest Request { get; private set; }
		public OwinResponse Response { get; private set; }
		public IAuthenticationManager Authentication { get; private set; }
	}

	/// <summary>
	/// Path, PathBase and QueryString are plain strings here, where Microsoft.Owin uses the
	/// PathString and QueryString types.
	/// </summary>
	public class OwinRequest
	{
		private readonly IDictionary<string, object> m_env;
		public OwinRequest(IDictionary<string, object> environment) { m_env = environment; }
		private string Get(string key) { object o; return m_env.TryGetValue(key, out o) ? o as string : null; }

		public string Method { get { return Get("owin.RequestMethod"); } }
		public string Scheme { get { return Get("owin.RequestScheme"); } }
		public bool IsSecure { get { return Scheme == "https"; } }
		public string PathBase { get { return Get("owin.RequestPathBase") ?? ""; } }
		public string Path { get { return Get("owin.RequestPath") ?? ""; } }
		public string QueryString { get { return Get("owin.RequestQueryString") ?? ""; } }
		public Stream Body { get { return (Stream)m_env["owin.RequestBody"]; } }
		public HeaderDictionary Headers { get { return new HeaderDictionary((IDictionary<string, string[]>)m_env["owin.RequestHeaders"]); } }
		public Uri Uri { get { return new Uri(Scheme + "://" + (Headers.Get("Host") ?? "localhost") + PathBase + Path + (QueryString.Length > 0 ? "?" + QueryString : "")); } }

		public IPrincipal User
		{
			get { object o; return m_env.TryGetValue("server.User", out o) ? o as IPrincipal : null; }
			set { m_env["server.User"] = value; }
		}

		/// <summary>The Cookie header as name/value pairs (the first of a repeated name wins).</summary>
		public IDictionary<string, string> Cookies
		{
			get
			{
				var dict = new Dictionary<string, string>(StringComparer.Ordinal);
				foreach (string part in (Headers.Get("Cookie") ?? "").Split(';', ','))
				{
					int i = part.IndexOf('=');
					string name = i > 0 ? part.Substring(0, i).Trim() : null;
					if (!string.IsNullOrEmpty(name) && !dict.ContainsKey(name)) dict[name] = Uri.UnescapeDataString(part.Substring(i + 1).Trim());
				}
				return dict;
			}
		}
	}

	public class OwinResponse
	{
		private readonly IDictionary<string, object> m_env;
		public OwinResponse(IDictionary<string, object> environment) { m_env = environment; }

		public int StatusCode { get { return (int)m_env["owin.ResponseStatusCode"]; } set { m_env["owin.ResponseStatusCode"] = value; } }
		public HeaderDictionary Headers { get { return new HeaderDictionary((IDictionary<string, string[]>)m_env["owin.ResponseHeaders"]); } }
		public Stream Body { get { return (Stream)m_env["owin.ResponseBody"]; } }
		public string ContentType { get { return Headers.Get("Content-Type"); } set { Headers.Set("Content-Type", value); } }
		public ResponseCookieCollection Cookies { get { return new ResponseCookieCollection(Headers); } }

		public Task WriteAsync(string text)
		{
			byte[] data = Encoding.UTF8.GetBytes(text);
			return Body.WriteAsync(data, 0, data.Length);
		}
	}

	public class HeaderDictionary
	{
		private readonly IDictionary<string, string[]> m_dict;
		public HeaderDictionary(IDictionary<string, string[]> store) { m_dict = store; }

		public string Get(string key) { string[] v; return m_dict.TryGetValue(key, out v) && v != null ? string.Join(",", v) : null; }
		public void Set(string key, string value) { m_dict[key] = new[] { value }; }
		public void Append(string key, string value) { string[] v; m_dict[key] = m_dict.TryGetValue(key, out v) ? v.Concat(new[] { value }).ToArray() : new[] { value }; }
	}

	/// <summary>
	/// Path starts as null here, so Append writes no path unless one is set; Microsoft.Owin's
	/// CookieOptions starts Path as "/" and also has Domain and Expires, which this stub neither
	/// has nor writes.
	/// </summary>
	public class CookieOptions
	{
		public string Path { get; set; }
		public bool Secure { get; set; }
		public bool HttpOnly { get; set; }
		public SameSiteMode? SameSite { get; set; }
	}

	public class ResponseCookieCollection
	{
		private readonly HeaderDictionary m_headers;
		public ResponseCookieCollection(HeaderDictionary headers) { m_headers = headers; }

		public void Append(string key, string value, CookieOptions options)
		{
			m_headers.Append("Set-Cookie", Uri.EscapeDataString(key) + "=" + Uri.EscapeDataString(value ?? "")
				+ (options.Path != null ? "; path=" + options.Path : "")
				+ (options.Secure ? "; secure" : "") + (options.HttpOnly ? "; HttpOnly" : "")
				+ (options.SameSite.HasValue ? "; SameSite=" + options.SameSite.Value : ""));
		}
	}
}

namespace Microsoft.Owin.Security
{
	/// <summary>
	/// Only SignIn is declared here; Microsoft.Owin's IAuthenticationManager also has SignOut,
	/// Challenge, AuthenticateAsync and overloads that take AuthenticationProperties.
	/// </summary>
	public interface IAuthenticationManager
	{
		/// <summary>Asks the cookie middleware whose AuthenticationType matches to issue its cookie on the response.</summary>
		void SignIn(params ClaimsIdentity[] identities);
	}

	internal class AuthenticationManager : IAuthenticationManager
	{
		internal const string SignInKey = "security.SignIn";
		private readonly IDictionary<string, object> m_env;
		public AuthenticationManager(IDictionary<string, object> environment) { m_env = environment; }
		public void SignIn(params ClaimsIdentity[] identities) { m_env[SignInKey] = identities; }
	}
}
