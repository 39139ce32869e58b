// Stand-in for OWIN and the Katana self host (Microsoft.Owin, Microsoft.Owin.Hosting, Owin), which
// are not served: an IAppBuilder whose middleware runs over System.Net.HttpListener.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Microsoft.Owin;

namespace Owin
{
    public interface IAppBuilder
    {
        /// <summary>Adds a middleware; it calls next to hand the request on.</summary>
        IAppBuilder Use(Func<IOwinContext, Func<Task>, Task> middleware);
    }

    public static class AppBuilderUseExtensions
    {
        public static IAppBuilder Use(this IAppBuilder app, Func<IOwinContext, Func<Task>, Task> handler)
        {
            return app.Use(handler);
        }
    }
}

namespace Microsoft.Owin
{
    public struct PathString
    {
        public PathString(string value) { Value = value ?? string.Empty; }
        public string Value { get; }
        public bool HasValue { get { return !string.IsNullOrEmpty(Value); } }
    }

    public interface IOwinContext
    {
        IOwinRequest Request { get; }
        IOwinResponse Response { get; }
    }

    public interface IOwinRequest
    {
        string Method { get; }
        Uri Uri { get; }
        string Path { get; }
        NameValueCollection Query { get; }
        NameValueCollection Headers { get; }
        Stream Body { get; }
    }

    public interface IOwinResponse
    {
        int StatusCode { get; set; }
        string ContentType { get; set; }
        IDictionary<string, string[]> Headers { get; }
        /// <summary>Sends the headers on the first call; later writes go straight to the client.</summary>
        Stream Body { get; }
        Task WriteAsync(string text);
    }

    public class OwinContext : IOwinContext, IOwinRequest, IOwinResponse
    {
        private readonly HttpListenerContext _context;
        private bool _headersSent;

        public OwinContext(HttpListenerContext context)
        {
            _context = context;
            StatusCode = 200;
        }

        public IOwinRequest Request { get { return this; } }
        public IOwinResponse Response { get { return this; } }

        public string Method { get { return _context.Request.HttpMethod; } }
        public Uri Uri { get { return _context.Request.Url; } }
        public string Path { get { return Uri.UnescapeDataString(_context.Request.Url.AbsolutePath); } }
        public NameValueCollection Query { get { return _context.Request.QueryString; } }
        NameValueCollection IOwinRequest.Headers { get { return _context.Request.Headers; } }
        Stream IOwinRequest.Body { get { return _context.Request.InputStream; } }

        public int StatusCode { get; set; }
        public string ContentType { get; set; }
        public IDictionary<string, string[]> Headers { get; } = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        /// <summary>When set before the first write, the body is sent chunked, for streams.</summary>
        public bool SendChunked { get; set; }
        public long? ContentLength { get; set; }

        Stream IOwinResponse.Body { get { SendHeaders(); return _context.Response.OutputStream; } }

        public async Task WriteAsync(string text)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(text);
            if (!_headersSent && !SendChunked) ContentLength = data.Length;
            var body = ((IOwinResponse)this).Body;
            await body.WriteAsync(data, 0, data.Length);
            await body.FlushAsync();
        }

        private void SendHeaders()
        {
            if (_headersSent) return;
            _headersSent = true;
            var response = _context.Response;
            response.StatusCode = StatusCode;
            if (ContentType != null) response.ContentType = ContentType;
            if (SendChunked) response.SendChunked = true;
            else if (ContentLength.HasValue) response.ContentLength64 = ContentLength.Value;
            foreach (var header in Headers)
            {
                if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) response.ContentType = string.Join(",", header.Value);
                else if (header.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) response.ContentLength64 = long.Parse(header.Value[0]);
                else response.Headers.Set(header.Key, string.Join(",", header.Value));
            }
        }

        /// <summary>Ends the response, sending the headers if nothing was written.</summary>
        public void Complete()
        {
            try
            {
                if (!_headersSent && !ContentLength.HasValue) ContentLength = 0;
                SendHeaders();
                _context.Response.Close();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }
    }
}

namespace Microsoft.Owin.Hosting
{
    using global::Owin;

    public class StartOptions
    {
        public IList<string> Urls { get; } = new List<string>();
    }

    public static class WebApp
    {
        /// <summary>Calls TStartup.Configuration(IAppBuilder) and listens on the Urls until disposed.</summary>
        public static IDisposable Start<TStartup>(StartOptions options)
        {
            var app = new AppBuilder();
            var startup = Activator.CreateInstance<TStartup>();
            typeof(TStartup).GetMethod("Configuration", new[] { typeof(IAppBuilder) }).Invoke(startup, new object[] { app });
            return app.Listen(options.Urls);
        }
    }

    internal class AppBuilder : IAppBuilder
    {
        private readonly List<Func<IOwinContext, Func<Task>, Task>> _middlewares = new List<Func<IOwinContext, Func<Task>, Task>>();
        private HttpListener _listener;

        /// <summary>Raised when the server stops, so open streams can end.</summary>
        internal event Action Stopping;

        public IAppBuilder Use(Func<IOwinContext, Func<Task>, Task> middleware)
        {
            _middlewares.Add(middleware);
            return this;
        }

        public IDisposable Listen(IEnumerable<string> urls)
        {
            _listener = new HttpListener();
            foreach (string url in urls) _listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            _listener.Start();
            Task.Run(AcceptLoop);
            return new Stopper(this);
        }

        private async Task AcceptLoop()
        {
            var listener = _listener;
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { break; }
                var task = Task.Run(() => Handle(context));
            }
        }

        private async Task Handle(HttpListenerContext listenerContext)
        {
            var context = new OwinContext(listenerContext);
            try
            {
                await Invoke(context, 0);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                context.StatusCode = 500;
            }
            context.Complete();
        }

        private Task Invoke(IOwinContext context, int index)
        {
            if (index >= _middlewares.Count)
            {
                context.Response.StatusCode = 404;
                return Task.FromResult(0);
            }
            return _middlewares[index](context, () => Invoke(context, index + 1));
        }

        private class Stopper : IDisposable
        {
            private readonly AppBuilder _app;
            public Stopper(AppBuilder app) { _app = app; }

            public void Dispose()
            {
                _app.Stopping?.Invoke();
                _app._listener.Close();
            }
        }
    }
}
