// Stand-in for the control processor's web scripting server (Crestron.SimplSharp.WebScripting, "CWS"):
// one real HTTP listener on this machine, shared by every HttpCwsServer, handing each request to the
// handler whose route matches. Settings: CRESTRON_CWS_PORT (default 0 = a free port picked at the first
// Register) and the LAN address (CRESTRON_LAN_ADDRESS, default 127.0.0.1) it listens on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Crestron.SimplSharp.WebScripting
{
    public interface IHttpCwsHandler
    {
        void ProcessRequest(HttpCwsContext context);
    }

    public sealed class HttpCwsContext
    {
        internal HttpCwsContext(string path, Action<HttpCwsResponse> send) { Request = new HttpCwsRequest(path); Response = new HttpCwsResponse(send); }
        public HttpCwsRequest Request { get; }
        public HttpCwsResponse Response { get; }
        public HttpCwsServerUtility Server { get; } = new HttpCwsServerUtility();
    }

    public sealed class HttpCwsRequest
    {
        /// <summary>
        /// This request carries only the unescaped path. Crestron's HttpCwsRequest also exposes the
        /// HTTP method, headers, query string and input stream.
        /// </summary>
        internal HttpCwsRequest(string path) { Path = path; }
        /// <summary>The URL path, unescaped, e.g. "/cws/elrorex/abc/input/3".</summary>
        public string Path { get; }
    }

    /// <summary>Buffers status, type and body; they go out when the handler ends the response or returns.</summary>
    public sealed class HttpCwsResponse
    {
        readonly Action<HttpCwsResponse> _send;
        internal HttpCwsResponse(Action<HttpCwsResponse> send) { _send = send; }

        public int StatusCode { get; set; } = 200;
        public string StatusDescription { get; set; }
        public string ContentType { get; set; }
        public Stream OutputStream { get; } = new MemoryStream();
        internal bool Sent { get; private set; }

        public void Write(string text, bool flush)
        {
            var bytes = Encoding.UTF8.GetBytes(text ?? "");
            OutputStream.Write(bytes, 0, bytes.Length);
            if (flush)
                Flush();
        }

        public void Flush() => OutputStream.Flush();
        public void End()
        {
            if (Sent)
                return;
            Sent = true;
            _send(this);
        }
    }

    public sealed class HttpCwsServerUtility
    {
        public string HtmlEncode(string text) => WebUtility.HtmlEncode(text);
    }

    public sealed class HttpCwsServer
    {
        static readonly object Sync = new object();
        static readonly List<(string Prefix, IHttpCwsHandler Handler)> Active = new List<(string, IHttpCwsHandler)>();
        static HttpListener _listener;

        readonly string _basePath;
        readonly List<(string Prefix, IHttpCwsHandler Handler)> _routes = new List<(string, IHttpCwsHandler)>();
        bool _registered;

        /// <summary>The port the CWS listener uses: the setting until the first Register, then the real port.</summary>
        public static int Port { get; private set; } =
            int.TryParse(Environment.GetEnvironmentVariable("CRESTRON_CWS_PORT"), out var p) && p > 0 ? p : 0;

        public HttpCwsServer(string basePath) { _basePath = "/" + (basePath ?? "").Trim('/'); }

        /// <summary>Requests whose path starts with basePath/routePrefix go to the handler.</summary>
        public void AddRoute(string routePrefix, IHttpCwsHandler handler)
        {
            lock (Sync)
            {
                // Routes here are plain path prefixes matched in Serve, with the longest prefix
                // winning. In Crestron, AddRoute takes an HttpCwsRoute whose template segments
                // such as {NAME} are filled into the context's RouteData.
                var route = (_basePath.TrimEnd('/') + "/" + (routePrefix ?? "").Trim('/'), handler);
                _routes.Add(route);
                if (_registered)
                    Active.Add(route);
            }
        }

        public bool Register()
        {
            lock (Sync)
            {
                if (_registered)
                    return true;
                try { StartListener(); }
                catch (Exception e)
                {
                    CrestronConsole.PrintLine("CWS: cannot listen on port {0}: {1}", Port, e.Message);
                    return false;
                }
                foreach (var (prefix, handler) in _routes)
                    Active.Add((prefix, handler));
                _registered = true;
                return true;
            }
        }

        static void StartListener()
        {
            if (_listener != null)
                return;
            for (var attempt = 0; ; attempt++)
            {
                var port = Port;
                if (port == 0)
                {
                    var probe = new TcpListener(IPAddress.Loopback, 0);
                    probe.Start();
                    port = ((IPEndPoint)probe.LocalEndpoint).Port;
                    probe.Stop();
                }
                var listener = new HttpListener();
                listener.Prefixes.Add($"http://{Settings.LanAddress}:{port}/");
                if (Settings.LanAddress == "127.0.0.1")
                    listener.Prefixes.Add($"http://localhost:{port}/");
                try { listener.Start(); }
                catch (HttpListenerException) when (Port == 0 && attempt < 5) { continue; }
                _listener = listener;
                Port = port;
                Task.Run(() => Accept(listener));
                return;
            }
        }

        static async Task Accept(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(context));
            }
        }

        static void Serve(HttpListenerContext http)
        {
            var path = Uri.UnescapeDataString(http.Request.Url.AbsolutePath);
            IHttpCwsHandler handler;
            lock (Sync)
            {
                handler = Active
                    .Where(r => path.Equals(r.Prefix, StringComparison.OrdinalIgnoreCase) || path.StartsWith(r.Prefix + "/", StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(r => r.Prefix.Length)
                    .Select(r => r.Handler)
                    .FirstOrDefault();
            }
            var context = new HttpCwsContext(path, r => Send(http, r));
            try
            {
                if (handler == null)
                    Answer(context.Response, 404, "404 Not Found");
                else
                    handler.ProcessRequest(context);
            }
            catch (Exception e)
            {
                CrestronConsole.PrintLine("CWS: handler for {0} failed: {1}", path, e);
                if (!context.Response.Sent)
                {
                    context.Response.OutputStream.SetLength(0);
                    Answer(context.Response, 500, "500 Internal Server Error");
                }
            }
            context.Response.End();
        }

        static void Answer(HttpCwsResponse response, int status, string text)
        {
            response.StatusCode = status;
            response.Write(text, true);
        }

        static void Send(HttpListenerContext http, HttpCwsResponse r)
        {
            try
            {
                var body = ((MemoryStream)r.OutputStream).ToArray();
                http.Response.StatusCode = r.StatusCode;
                if (r.StatusDescription != null)
                    http.Response.StatusDescription = r.StatusDescription;
                http.Response.ContentType = r.ContentType ?? "text/plain; charset=utf-8";
                http.Response.ContentLength64 = body.Length;
                http.Response.OutputStream.Write(body, 0, body.Length);
                http.Response.Close();
            }
            catch (Exception) { http.Response.Abort(); }
        }
    }
}
