// Stand-in for Microsoft.Owin.Hosting and its HttpListener server: serves plain HTTP on the host, port
// and path of each https:// or http:// start URL.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Owin;
using AppFunc = System.Func<System.Collections.Generic.IDictionary<string, object>, System.Threading.Tasks.Task>;

namespace Microsoft.Owin.Hosting
{
	/// <summary>
	/// Only Urls is kept here; Microsoft.Owin.Hosting's StartOptions also carries Port, AppStartup,
	/// ServerFactory and Settings.
	/// </summary>
	public class StartOptions
	{
		public StartOptions() { Urls = new List<string>(); }
		public IList<string> Urls { get; private set; }
	}

	public static class WebApp
	{
		public static IDisposable Start<TStartup>(StartOptions options)
		{
			return Start(options, typeof(TStartup));
		}

		/// <summary>Uses the class named Startup with Configuration(IAppBuilder) in the entry (else calling) assembly.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IDisposable Start(StartOptions options)
		{
			// Only a class named Startup is searched for here, in the entry and calling
			// assemblies; Katana's loader also honours the OwinStartup attribute and the
			// owin:AppStartup app setting.
			Type startup = new[] { Assembly.GetEntryAssembly(), Assembly.GetCallingAssembly() }.Where(a => a != null)
				.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == "Startup" && ConfigurationMethod(t) != null);
			if (startup == null) throw new EntryPointNotFoundException("No 'Startup' class with a Configuration(IAppBuilder) method was found.");
			return Start(options, startup);
		}

		private static MethodInfo ConfigurationMethod(Type t)
		{
			return t.GetMethod("Configuration", BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, null, new[] { typeof(IAppBuilder) }, null);
		}

		private static IDisposable Start(StartOptions options, Type startup)
		{
			MethodInfo mi = ConfigurationMethod(startup);
			var app = new AppBuilder(new Dictionary<string, object>());
			((Action<IAppBuilder>)Delegate.CreateDelegate(typeof(Action<IAppBuilder>), mi.IsStatic ? null : Activator.CreateInstance(startup), mi))(app);
			return new OwinHttpListener(options.Urls, (AppFunc)app.Build(typeof(AppFunc)));
		}
	}

	internal sealed class OwinHttpListener : IDisposable
	{
		private readonly HttpListener m_listener = new HttpListener();
		private readonly List<string> m_lstBasePaths = new List<string>();
		private readonly AppFunc m_app;
		private volatile bool m_bStopped;

		/// <summary>A prefix or port already taken is thrown as a TargetInvocationException around an HttpListenerException (183, as http.sys reports it).</summary>
		public OwinHttpListener(IEnumerable<string> urls, AppFunc app)
		{
			m_app = app;
			foreach (string url in urls)
			{
				var uri = new Uri(url);
				string path = Uri.UnescapeDataString(uri.AbsolutePath).TrimEnd('/');
				m_listener.Prefixes.Add("http://" + uri.Host + ":" + uri.Port + path + "/");
				m_lstBasePaths.Add(path);
			}
			try
			{
				m_listener.Start();
			}
			catch (HttpListenerException ex)
			{
				m_listener.Close();
				throw new TargetInvocationException(ex);
			}
			catch (SocketException ex) when (ex.SocketErrorCode == SocketError.AddressAlreadyInUse)
			{
				m_listener.Close();
				throw new TargetInvocationException(new HttpListenerException(183, ex.Message));
			}
			Task.Run(AcceptLoop);
		}

		private async Task AcceptLoop()
		{
			while (!m_bStopped)
			{
				HttpListenerContext ctx;
				try { ctx = await m_listener.GetContextAsync().ConfigureAwait(false); }
				catch (Exception ex)
				{
					if (!m_bStopped) Trace.WriteLine(ex.ToString(), "Owin");
					continue;
				}
				var t = Task.Run(() => Handle(ctx));
			}
		}

		private async Task Handle(HttpListenerContext ctx)
		{
			HttpListenerRequest req = ctx.Request;
			HttpListenerResponse resp = ctx.Response;
			var body = new MemoryStream();
			try
			{
				string path = Uri.UnescapeDataString(req.Url.AbsolutePath);
				string pathBase = m_lstBasePaths.Where(b => path.StartsWith(b, StringComparison.OrdinalIgnoreCase)).OrderByDescending(b => b.Length).FirstOrDefault() ?? "";
				var reqHeaders = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
				foreach (string key in req.Headers.AllKeys) reqHeaders[key] = req.Headers.GetValues(key);
				var respHeaders = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
				// owin.CallCancelled is never signalled here, whereas Katana's HttpListener server
				// cancels it when the client disconnects.
				var env = new Dictionary<string, object>(StringComparer.Ordinal)
				{
					{ "owin.Version", "1.0" }, { "owin.CallCancelled", CancellationToken.None },
					{ "owin.RequestScheme", "http" }, { "owin.RequestProtocol", "HTTP/" + req.ProtocolVersion }, { "owin.RequestMethod", req.HttpMethod },
					{ "owin.RequestPathBase", path.Substring(0, pathBase.Length) }, { "owin.RequestPath", path.Substring(pathBase.Length) },
					{ "owin.RequestQueryString", req.Url.Query.TrimStart('?') }, { "owin.RequestHeaders", reqHeaders }, { "owin.RequestBody", req.InputStream },
					{ "owin.ResponseStatusCode", 200 }, { "owin.ResponseHeaders", respHeaders }, { "owin.ResponseBody", body },
					{ "server.RemoteIpAddress", req.RemoteEndPoint.Address.ToString() }, { "server.User", null }
				};
				try
				{
					await m_app(env);
					resp.StatusCode = (int)env["owin.ResponseStatusCode"];
					foreach (KeyValuePair<string, string[]> h in respHeaders)
					{
						foreach (string v in h.Value)
						{
							if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) resp.ContentType = v;
							else if (!h.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) resp.AppendHeader(h.Key, v);
						}
					}
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString(), "Owin");
					resp.StatusCode = 500;
					body.SetLength(0);
				}
				// The response is buffered and sent only after the app finishes, so headers set
				// after body writes still apply, and any Content-Length the app sets is dropped;
				// Katana's listener sends the headers at the first body write.
				resp.ContentLength64 = body.Length;
				body.Position = 0;
				await body.CopyToAsync(resp.OutputStream);
				resp.Close();
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString(), "Owin");
				resp.Abort();
			}
		}

		public void Dispose()
		{
			m_bStopped = true;
			m_listener.Close();
		}
	}
}
