// Stand-in for Microsoft.AspNet.SignalR.Core: hubs reached through a small JSON-over-HTTP format of
// its own (GET hubs, POST connect, POST send, GET poll, POST disconnect); calls made on
// Clients.Client(id) wait in that connection's queue until the page polls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.Owin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AppFunc = System.Func<System.Collections.Generic.IDictionary<string, object>, System.Threading.Tasks.Task>;

namespace Microsoft.AspNet.SignalR
{
	/// <summary>
	/// Clients offers only Client(id), and Context offers only ConnectionId; SignalR's All, Caller,
	/// Others, Groups and Context.User have no counterpart in this stub.
	/// </summary>
	public abstract class Hub : IHub
	{
		public HubCallerContext Context { get; set; }
		public HubConnectionContext Clients { get; set; }
		public virtual Task OnConnected() { return Task.FromResult(0); }
		public virtual Task OnDisconnected(bool stopCalled) { return Task.FromResult(0); }
	}

	public class HubCallerContext
	{
		public HubCallerContext(string connectionId) { ConnectionId = connectionId; }
		public string ConnectionId { get; private set; }
	}

	public class HubConnectionContext
	{
		private readonly HubDispatcher m_dispatcher;
		internal HubConnectionContext(HubDispatcher dispatcher) { m_dispatcher = dispatcher; }

		/// <summary>Any method called on the result is queued for that connection's next poll.</summary>
		public dynamic Client(string connectionId) { return new ClientProxy(m_dispatcher, connectionId); }

		private class ClientProxy : DynamicObject
		{
			private readonly HubDispatcher m_dispatcher;
			private readonly string m_strConnectionId;
			public ClientProxy(HubDispatcher dispatcher, string connectionId) { m_dispatcher = dispatcher; m_strConnectionId = connectionId; }

			public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
			{
				m_dispatcher.Enqueue(m_strConnectionId, binder.Name, args);
				result = Task.FromResult(0);
				return true;
			}
		}
	}

	public class DefaultDependencyResolver
	{
		private readonly ConcurrentDictionary<Type, Func<object>> m_dictFactories = new ConcurrentDictionary<Type, Func<object>>();
		public void Register(Type serviceType, Func<object> activator) { m_dictFactories[serviceType] = activator; }
		/// <summary>
		/// A type with nothing registered gives null here. SignalR's resolver comes with its own
		/// services, IHubActivator among them. In this stub a missing activator makes the
		/// dispatcher fall back to Activator.CreateInstance.
		/// </summary>
		public object GetService(Type serviceType) { Func<object> f; return m_dictFactories.TryGetValue(serviceType, out f) ? f() : null; }
	}

	public class DefaultConfigurationManager
	{
		/// <summary>
		/// Setting DisconnectTimeout later neither checks a minimum nor changes KeepAlive, and
		/// nothing reads KeepAlive. SignalR instead rejects timeouts under six seconds, sets
		/// KeepAlive to a third of the timeout and sends keep-alives.
		/// </summary>
		public DefaultConfigurationManager() { DisconnectTimeout = TimeSpan.FromSeconds(30); KeepAlive = TimeSpan.FromSeconds(10); }
		/// <summary>A connection that makes no request for this long is disconnected (OnDisconnected(false)).</summary>
		public TimeSpan DisconnectTimeout { get; set; }
		public TimeSpan? KeepAlive { get; set; }
	}

	public static class GlobalHost
	{
		private static readonly DefaultDependencyResolver s_resolver = new DefaultDependencyResolver();
		private static readonly DefaultConfigurationManager s_configuration = new DefaultConfigurationManager();
		private static readonly HubPipeline s_pipeline = new HubPipeline();
		public static DefaultDependencyResolver DependencyResolver { get { return s_resolver; } }
		public static DefaultConfigurationManager Configuration { get { return s_configuration; } }
		public static HubPipeline HubPipeline { get { return s_pipeline; } }
	}

	public class HubConfiguration
	{
		public bool EnableDetailedErrors { get; set; }
		public bool EnableJSONP { get; set; }
	}

	public class HubException : Exception
	{
		public HubException(string message, object errorData) : base(message) { ErrorData = errorData; }
		public object ErrorData { get; private set; }
	}
}

namespace Microsoft.AspNet.SignalR.Hubs
{
	public interface IHub
	{
		HubCallerContext Context { get; set; }
		HubConnectionContext Clients { get; set; }
		Task OnConnected();
		Task OnDisconnected(bool stopCalled);
	}

	public interface IHubActivator
	{
		IHub Create(HubDescriptor descriptor);
	}

	public class HubDescriptor
	{
		public string Name { get; set; }
		public Type HubType { get; set; }
	}

	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public sealed class HubMethodNameAttribute : Attribute
	{
		public HubMethodNameAttribute(string methodName) { MethodName = methodName; }
		public string MethodName { get; private set; }
	}

	public class ExceptionContext
	{
		public ExceptionContext(Exception error) { Error = error; }
		/// <summary>The error sent to the caller; a module may replace it (a HubException carries ErrorData).</summary>
		public Exception Error { get; set; }
	}

	public interface IHubIncomingInvokerContext
	{
		IHub Hub { get; }
		IList<object> Args { get; }
	}

	public abstract class HubPipelineModule
	{
		protected virtual void OnIncomingError(ExceptionContext exceptionContext, IHubIncomingInvokerContext invokerContext) { }
		internal void IncomingError(ExceptionContext exceptionContext, IHubIncomingInvokerContext invokerContext) { OnIncomingError(exceptionContext, invokerContext); }
	}

	public class HubPipeline
	{
		internal readonly List<HubPipelineModule> Modules = new List<HubPipelineModule>();
		public HubPipeline AddModule(HubPipelineModule pipelineModule) { lock (Modules) Modules.Add(pipelineModule); return this; }
	}

	/// <summary>Serves the hubs under the mapped path; hub calls run one at a time (a hub may be a shared instance).</summary>
	internal class HubDispatcher
	{
		private class Connection
		{
			public readonly List<object> Calls = new List<object>();
			public DateTime LastSeen = DateTime.UtcNow;
		}

		private class InvokerContext : IHubIncomingInvokerContext
		{
			public IHub Hub { get; set; }
			public IList<object> Args { get; set; }
		}

		private readonly ConcurrentDictionary<string, Connection> m_dictConnections = new ConcurrentDictionary<string, Connection>();
		private readonly Dictionary<string, HubDescriptor> m_dictHubs = new Dictionary<string, HubDescriptor>(StringComparer.OrdinalIgnoreCase);
		private readonly SemaphoreSlim m_lock = new SemaphoreSlim(1);
		private readonly HubConfiguration m_config;
		private readonly HubConnectionContext m_clients;
		private readonly Timer m_timer;
		private IHubActivator m_activator;

		public HubDispatcher(HubConfiguration configuration)
		{
			m_config = configuration;
			m_clients = new HubConnectionContext(this);
			foreach (Type t in AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types).Where(t => typeof(IHub).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
			{
				// Hubs are known only by their class name, compared without case; SignalR's
				// HubName attribute has no counterpart here. A second hub class with the same name
				// in another namespace replaces the first.
				m_dictHubs[t.Name] = new HubDescriptor { Name = t.Name, HubType = t };
			}
			// The idle check runs every five seconds, so a connection is dropped somewhere between
			// DisconnectTimeout and about five seconds past it, counted from its last request.
			m_timer = new Timer(_ => DisconnectSilent(), null, 5000, 5000);
		}

		private static IEnumerable<Type> Types(Assembly a)
		{
			try { return a.GetTypes(); }
			catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null); }
			catch (Exception) { return new Type[0]; }
		}

		private static IEnumerable<MethodInfo> Methods(Type hubType)
		{
			return hubType.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => !m.IsSpecialName && !m.GetBaseDefinition().DeclaringType.IsAssignableFrom(typeof(Hub)));
		}

		private static string MethodName(MethodInfo m)
		{
			var a = m.GetCustomAttribute<HubMethodNameAttribute>();
			return a != null ? a.MethodName : m.Name;
		}

		internal void Enqueue(string connectionId, string method, object[] args)
		{
			Connection c;
			if (connectionId != null && m_dictConnections.TryGetValue(connectionId, out c))
			{
				lock (c.Calls) c.Calls.Add(new { M = method, A = args });
			}
		}

		private IHub Create(HubDescriptor descriptor, string connectionId)
		{
			if (m_activator == null) m_activator = GlobalHost.DependencyResolver.GetService(typeof(IHubActivator)) as IHubActivator;
			IHub hub = m_activator != null ? m_activator.Create(descriptor) : (IHub)Activator.CreateInstance(descriptor.HubType);
			hub.Context = new HubCallerContext(connectionId);
			hub.Clients = m_clients;
			return hub;
		}

		public async Task Invoke(IDictionary<string, object> env, AppFunc next)
		{
			var ctx = new OwinContext(env);
			var query = ctx.Request.QueryString.Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
				.GroupBy(p => Uri.UnescapeDataString(p[0])).ToDictionary(g => g.Key, g => Uri.UnescapeDataString(g.First()[1].Replace('+', ' ')));
			string strConnectionId, strCall = ctx.Request.Method + " " + ctx.Request.Path.Trim('/').ToLowerInvariant();
			query.TryGetValue("connectionId", out strConnectionId);
			Connection conn = null;
			if (strConnectionId != null && m_dictConnections.TryGetValue(strConnectionId, out conn)) conn.LastSeen = DateTime.UtcNow;
			object result;
			switch (strCall)
			{
				case "GET hubs":
					result = m_dictHubs.Values.Select(d => new { d.Name, Methods = Methods(d.HubType).Select(MethodName).Distinct() });
					break;
				case "POST connect":
					strConnectionId = Guid.NewGuid().ToString();
					m_dictConnections[strConnectionId] = new Connection();
					// OnConnected runs on every known hub for each new connection, and
					// OnDisconnected does the same when the connection ends. SignalR calls these
					// only on the hubs that the client names when it connects.
					await RunHubs(strConnectionId, h => h.OnConnected());
					result = new { ConnectionId = strConnectionId };
					break;
				case "POST send":
				case "GET poll":
				case "POST disconnect":
					if (conn == null)
					{
						ctx.Response.StatusCode = 400;
						result = new { E = "Unknown connectionId." };
					}
					else if (strCall == "POST send") result = await Send(strConnectionId, ctx);
					else if (strCall == "GET poll") lock (conn.Calls) { result = conn.Calls.ToArray(); conn.Calls.Clear(); }
					else
					{
						await Disconnect(strConnectionId, true);
						result = new { };
					}
					break;
				default:
					await next(env);
					return;
			}
			string json = JsonConvert.SerializeObject(result), strCallback;
			if (m_config.EnableJSONP && ctx.Request.Method == "GET" && query.TryGetValue("callback", out strCallback) && strCallback.Length > 0
				&& strCallback.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '$'))
			{
				ctx.Response.ContentType = "application/javascript; charset=utf-8";
				json = strCallback + "(" + json + ");";
			}
			else ctx.Response.ContentType = "application/json; charset=utf-8";
			await ctx.Response.WriteAsync(json);
		}

		private async Task RunHubs(string connectionId, Func<IHub, Task> call)
		{
			await m_lock.WaitAsync();
			try
			{
				foreach (HubDescriptor d in m_dictHubs.Values) await call(Create(d, connectionId));
			}
			finally { m_lock.Release(); }
		}

		private async Task Disconnect(string connectionId, bool stopCalled)
		{
			Connection c;
			if (m_dictConnections.TryRemove(connectionId, out c)) await RunHubs(connectionId, h => h.OnDisconnected(stopCalled));
		}

		private void DisconnectSilent()
		{
			foreach (KeyValuePair<string, Connection> kv in m_dictConnections)
			{
				if (DateTime.UtcNow - kv.Value.LastSeen > GlobalHost.Configuration.DisconnectTimeout) Disconnect(kv.Key, false).ContinueWith(t => t.Exception);
			}
		}

		/// <summary>Body {"H":hub,"M":method,"A":[args]}; answers {"R":result} or {"E":message,"D":errorData}.</summary>
		private async Task<object> Send(string connectionId, OwinContext ctx)
		{
			JObject msg;
			using (var reader = new StreamReader(ctx.Request.Body)) msg = JObject.Parse(await reader.ReadToEndAsync());
			string strHub = (string)msg["H"], strMethod = (string)msg["M"];
			JArray args = msg["A"] as JArray ?? new JArray();
			HubDescriptor descriptor;
			if (strHub == null || !m_dictHubs.TryGetValue(strHub, out descriptor)) return new { E = string.Format("'{0}' Hub could not be resolved.", strHub) };
			MethodInfo mi = Methods(descriptor.HubType).FirstOrDefault(m => string.Equals(MethodName(m), strMethod, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Count);
			if (mi == null) return new { E = string.Format("'{0}' method could not be resolved.", strMethod) };
			var invoker = new InvokerContext();
			await m_lock.WaitAsync();
			try
			{
				invoker.Hub = Create(descriptor, connectionId);
				ParameterInfo[] ps = mi.GetParameters();
				invoker.Args = args.Select((a, i) => a.ToObject(ps[i].ParameterType)).ToList();
				object r = mi.Invoke(invoker.Hub, invoker.Args.ToArray());
				Task t = r as Task;
				if (t != null)
				{
					await t;
					r = mi.ReturnType.IsGenericType ? t.GetType().GetProperty("Result").GetValue(t) : null;
				}
				return new { R = r };
			}
			catch (Exception ex)
			{
				var ec = new ExceptionContext(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
				lock (GlobalHost.HubPipeline.Modules)
				{
					foreach (HubPipelineModule m in GlobalHost.HubPipeline.Modules) m.IncomingError(ec, invoker);
				}
				var hubEx = ec.Error as HubException;
				string strError = hubEx != null || m_config.EnableDetailedErrors ? ec.Error.Message
					: string.Format("There was an error invoking Hub method '{0}.{1}'.", descriptor.Name, strMethod);
				return new { E = strError, D = hubEx != null ? hubEx.ErrorData : null };
			}
			finally { m_lock.Release(); }
		}
	}
}

namespace Owin
{
	public static class OwinExtensions
	{
		public static void RunSignalR(this IAppBuilder builder, HubConfiguration configuration)
		{
			var dispatcher = new HubDispatcher(configuration);
			builder.Use(new Func<AppFunc, AppFunc>(next => env => dispatcher.Invoke(env, next)));
		}
	}
}
