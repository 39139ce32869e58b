// Stand-in for the ASP.NET SignalR 2 server (Microsoft.AspNet.SignalR.Core and its OWIN host), which
// is not served. It speaks the wire protocol of the SignalR 2.x client over serverSentEvents:
// negotiate, connect, start, send, abort, reconnect and ping. Hubs are found by [HubName]; each call
// makes a hub, sets its Context, binds the JSON arguments to the method's parameters and returns its
// result.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.Owin;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.AspNet.SignalR.Hubs
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HubNameAttribute : Attribute
    {
        public HubNameAttribute(string hubName) { HubName = hubName; }
        public string HubName { get; }
    }
}

namespace Microsoft.AspNet.SignalR
{
    public class HubConfiguration
    {
        public int DefaultMessageBufferSize { get; set; } = 1000;
    }

    public static class GlobalHost
    {
        public static HubConfiguration Configuration { get; } = new HubConfiguration();
    }

    /// <summary>
    /// Carries only the connection id and query string; SignalR's HubCallerContext also exposes the
    /// user, headers, cookies and request, and types QueryString as INameValueCollection.
    /// </summary>
    public class HubCallerContext
    {
        public HubCallerContext(string connectionId, NameValueCollection queryString)
        {
            ConnectionId = connectionId;
            QueryString = queryString;
        }

        public string ConnectionId { get; }
        public NameValueCollection QueryString { get; }
    }

    /// <summary>
    /// Offers only Context and the connection hooks; SignalR's Hub also has Clients and Groups, so
    /// hubs here can answer calls but never push messages to clients.
    /// </summary>
    public abstract class Hub : IDisposable
    {
        public HubCallerContext Context { get; set; }
        public virtual Task OnConnected() { return Task.FromResult(0); }
        public virtual Task OnReconnected() { return Task.FromResult(0); }
        public virtual Task OnDisconnected(bool stopCalled) { return Task.FromResult(0); }
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
    }

    /// <summary>Answers the /signalr requests for the hubs of the loaded assemblies.</summary>
    public class HubDispatcher
    {
        private class ClientConnection
        {
            public string Id;
            public TaskCompletionSource<bool> Aborted = new TaskCompletionSource<bool>();
            public bool Disconnected;
        }

        private readonly ConcurrentDictionary<string, ClientConnection> _connections = new ConcurrentDictionary<string, ClientConnection>();
        private static readonly TimeSpan _keepAlive = TimeSpan.FromSeconds(10);
        private readonly ConcurrentDictionary<string, Type> _hubs = new ConcurrentDictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public HubDispatcher()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                foreach (var type in types.Where(t => typeof(Hub).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    var name = type.GetCustomAttribute<HubNameAttribute>();
                    _hubs[name == null ? type.Name : name.HubName] = type;
                }
            }
        }

        /// <summary>Ends every open stream, as when the server stops.</summary>
        public void CloseAll()
        {
            foreach (var connection in _connections.Values) connection.Aborted.TrySetResult(false);
            _connections.Clear();
        }

        public async Task Invoke(IOwinContext context, string action)
        {
            var query = context.Request.Query;
            string token = query["connectionToken"];
            switch (action)
            {
                case "/negotiate":
                    string id = Guid.NewGuid().ToString();
                    _connections[id] = new ClientConnection { Id = id };
                    // TryWebSockets is always false and no websocket transport is served, whereas
                    // SignalR offers websockets when the host supports them.
                    await WriteJson(context, new
                    {
                        Url = "/signalr", ConnectionToken = id, ConnectionId = id, KeepAliveTimeout = (double?)null,
                        DisconnectTimeout = 30.0, ConnectionTimeout = 110.0, TryWebSockets = false, ProtocolVersion = "2.1",
                        TransportConnectTimeout = 5.0, LongPollDelay = 0.0,
                    });
                    return;
                case "/connect":
                case "/reconnect":
                    await Stream(context, token, action == "/reconnect");
                    return;
                case "/start":
                    await WriteJson(context, new { Response = "started" });
                    return;
                case "/ping":
                    await WriteJson(context, new { Response = "pong" });
                    return;
                case "/send":
                    await Send(context, token);
                    return;
                case "/abort":
                    ClientConnection aborted;
                    if (token != null && _connections.TryRemove(token, out aborted))
                    {
                        await Disconnect(aborted, query, true);
                        aborted.Aborted.TrySetResult(true);
                    }
                    return;
                default:
                    context.Response.StatusCode = 404;
                    return;
            }
        }

        private async Task Stream(IOwinContext context, string token, bool reconnect)
        {
            ClientConnection connection;
            if (token == null || !_connections.TryGetValue(token, out connection))
            {
                context.Response.StatusCode = 403;
                return;
            }
            var response = (OwinContext)context.Response;
            response.ContentType = "text/event-stream";
            response.SendChunked = true;
            try
            {
                await response.WriteAsync("data: initialized\n\n");
                await response.WriteAsync("data: {\"C\":\"d-0\",\"S\":1,\"M\":[]}\n\n");
                await CallHub(connection.Id, context.Request.Query, hub => reconnect ? hub.OnReconnected() : hub.OnConnected());
                while (!connection.Aborted.Task.IsCompleted)
                {
                    await Task.WhenAny(connection.Aborted.Task, Task.Delay(_keepAlive));
                    if (!connection.Aborted.Task.IsCompleted) await response.WriteAsync("data: {}\n\n");
                }
            }
            catch (Exception)
            {
                // The client went away without abort: its stream can no longer be written.
                if (_connections.TryRemove(connection.Id, out connection))
                    await Disconnect(connection, context.Request.Query, false);
            }
        }

        private async Task Disconnect(ClientConnection connection, NameValueCollection query, bool stopCalled)
        {
            if (connection.Disconnected) return;
            connection.Disconnected = true;
            await CallHub(connection.Id, query, hub => hub.OnDisconnected(stopCalled));
        }

        private async Task Send(IOwinContext context, string token)
        {
            string body;
            using (var reader = new StreamReader(context.Request.Body, Encoding.UTF8)) body = await reader.ReadToEndAsync();
            var message = JObject.Parse(HttpUtility.ParseQueryString(body)["data"]);
            string callId = (string)message["I"];
            try
            {
                if (token == null || !_connections.ContainsKey(token)) throw new InvalidOperationException("The connection is not known.");
                Type hubType;
                if (!_hubs.TryGetValue((string)message["H"], out hubType)) throw new InvalidOperationException("'" + message["H"] + "' Hub could not be resolved.");
                var args = (JArray)message["A"] ?? new JArray();
                var method = hubType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name.Equals((string)message["M"], StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Count);
                if (method == null) throw new InvalidOperationException("'" + message["M"] + "' method could not be resolved on hub '" + message["H"] + "'.");
                var parameters = method.GetParameters().Select((p, i) => args[i].ToObject(p.ParameterType)).ToArray();

                object result = null;
                using (var hub = (Hub)Activator.CreateInstance(hubType))
                {
                    hub.Context = new HubCallerContext(token, context.Request.Query);
                    result = method.Invoke(hub, parameters);
                    if (result is Task task)
                    {
                        await task;
                        var resultProperty = task.GetType().GetProperty("Result");
                        result = method.ReturnType.IsGenericType ? resultProperty.GetValue(task) : null;
                    }
                }
                await WriteJson(context, new JObject { ["I"] = callId, ["R"] = result == null ? JValue.CreateNull() : JToken.FromObject(result) });
            }
            catch (Exception ex)
            {
                // The thrown message always goes back to the caller, whereas SignalR sends a
                // generic error text unless detailed errors are enabled.
                var error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                await WriteJson(context, new JObject { ["I"] = callId, ["E"] = error.Message });
            }
        }

        /// <summary>
        /// Runs the hook on every hub type found at construction, whereas SignalR runs OnConnected,
        /// OnReconnected and OnDisconnected only on the hubs the client named in its
        /// connectionData.
        /// </summary>
        private async Task CallHub(string connectionId, NameValueCollection query, Func<Hub, Task> call)
        {
            foreach (var hubType in _hubs.Values.Distinct())
                using (var hub = (Hub)Activator.CreateInstance(hubType))
                {
                    hub.Context = new HubCallerContext(connectionId, query);
                    await call(hub);
                }
        }

        private static Task WriteJson(IOwinContext context, object value)
        {
            context.Response.ContentType = "application/json; charset=UTF-8";
            return context.Response.WriteAsync(JsonConvert.SerializeObject(value));
        }
    }
}

namespace Owin
{
    public static class OwinExtensions
    {
        /// <summary>Answers the SignalR requests under /signalr.</summary>
        public static IAppBuilder MapSignalR(this IAppBuilder app)
        {
            var dispatcher = new HubDispatcher();
            var host = app as Microsoft.Owin.Hosting.AppBuilder;
            if (host != null) host.Stopping += dispatcher.CloseAll;
            return app.Use(async (context, next) =>
            {
                string path = context.Request.Path;
                if (!path.StartsWith("/signalr/", StringComparison.OrdinalIgnoreCase))
                {
                    await next();
                    return;
                }
                await dispatcher.Invoke(context, path.Substring("/signalr".Length).ToLowerInvariant());
            });
        }
    }
}
