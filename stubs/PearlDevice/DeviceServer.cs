// Stand-in for the appliance's web server: one port on 127.0.0.1 serving HTTP and HTTPS (self-signed
// certificate made at start), basic auth, and the REST routes of DeviceRoutes.cs over the in-memory state.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PearlDevice
{
    public partial class DeviceServer
    {
        private const string BasePath = "/api/v2.0/";
        private readonly List<Route> _routes;
        private readonly long _startedAt;
        private TcpListener _listener;
        private X509Certificate2 _certificate;

        /// <summary>Loads the state from stateFile, by default the device.json beside the program.</summary>
        public DeviceServer(string stateFile = null)
        {
            State = DeviceState.Load(stateFile ?? Path.Combine(AppContext.BaseDirectory, "device.json"), Now);
            _startedAt = Now;
            _routes = BuildRoutes();
        }

        /// <summary>Lock it to read while requests may run; handlers change it under that lock.</summary>
        public DeviceState State { get; }

        /// <summary>One line per command that changed the state, e.g. "reboot" or "layout 1 2".</summary>
        public List<string> Commands { get; } = new List<string>();

        /// <summary>Every request line ("GET /api/v2.0/..."), in order of arrival, logged before the delay.</summary>
        public List<string> Requests { get; } = new List<string>();

        /// <summary>Time each request waits before it is answered, like a slow appliance; read while waiting, so lowering it releases waiting requests.</summary>
        public int DelayMs { get; set; }

        /// <summary>Seconds added to the device clock, so durations and uptime can be moved on.</summary>
        public long ClockOffset { get; set; }

        public Action<string> Log { get; set; } = Console.WriteLine;

        public int Port { get; private set; }

        public long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds() + ClockOffset;

        /// <summary>Starts listening on 127.0.0.1; port 0 picks a free one. Returns the port.</summary>
        public int Start(int port = 0)
        {
            using (var key = ECDsa.Create(ECCurve.NamedCurves.nistP256))
            {
                var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256);
                var names = new SubjectAlternativeNameBuilder();
                names.AddDnsName("localhost");
                names.AddIpAddress(IPAddress.Loopback);
                request.CertificateExtensions.Add(names.Build());
                using (var made = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1)))
                    _certificate = X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
            }
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "PearlDevice" }.Start();
            return Port;
        }

        public void Stop() => _listener?.Stop();

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    client.ReceiveTimeout = client.SendTimeout = 10000;
                    var first = new byte[1];
                    if (client.Client.Receive(first, SocketFlags.Peek) == 0)
                        return;
                    Stream stream = client.GetStream();
                    if (first[0] == 0x16)
                    {
                        var tls = new SslStream(stream);
                        tls.AuthenticateAsServer(_certificate);
                        stream = tls;
                    }
                    using (stream)
                    {
                        var input = new BufferedStream(stream);
                        var head = ReadHead(input);
                        if (head == null)
                            return;
                        var lines = head.Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
                        var start = lines[0].Split(' ');
                        var headers = lines.Skip(1).Select(l => l.Split(':', 2)).Where(p => p.Length == 2)
                            .GroupBy(p => p[0].Trim(), StringComparer.OrdinalIgnoreCase)
                            .ToDictionary(g => g.Key, g => g.Last()[1].Trim(), StringComparer.OrdinalIgnoreCase);
                        if (headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                            Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                        // Only Content-Length sizes the body here, so a request sent with chunked
                        // transfer encoding is read as having no body; an HTTP/1.1 server has to
                        // accept chunked request bodies.
                        var body = new byte[headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0];
                        for (int read = 0, n; read < body.Length; read += n)
                            if ((n = input.Read(body, read, body.Length - read)) == 0)
                                return;
                        var reply = Handle(start[0], start.Length > 1 ? start[1] : "/", headers, Encoding.UTF8.GetString(body));
                        Write(stream, $"HTTP/1.1 {reply.Code} {Reason(reply.Code)}\r\nContent-Type: {reply.Type}\r\nContent-Length: {reply.Body.Length}\r\n"
                            + (reply.Code == 401 ? "WWW-Authenticate: Basic realm=\"Pearl\"\r\n" : "") + "Connection: close\r\n\r\n");
                        stream.Write(reply.Body);
                        stream.Flush();
                    }
                }
            }
            catch (Exception ex)
            {
                Log?.Invoke("connection failed: " + ex.Message);
            }
        }

        private static string ReadHead(Stream input)
        {
            var head = new StringBuilder();
            for (int b; head.Length < 65536 && (b = input.ReadByte()) >= 0;)
            {
                head.Append((char)b);
                int n = head.Length;
                if (n >= 4 && head[n - 4] == '\r' && head[n - 3] == '\n' && head[n - 2] == '\r' && head[n - 1] == '\n')
                    return head.ToString();
            }
            return null;
        }

        private static void Write(Stream stream, string text) => stream.Write(Encoding.ASCII.GetBytes(text));

        /// <summary>
        /// Every status other than 200, 400 and 401 goes out with the reason phrase Not Found,
        /// whatever its number, where HTTP servers send the phrase of each code; clients that read
        /// only the number see no difference.
        /// </summary>
        private static string Reason(int code) => code switch { 200 => "OK", 400 => "Bad Request", 401 => "Unauthorized", _ => "Not Found" };

        private Reply Handle(string method, string target, Dictionary<string, string> headers, string body)
        {
            var line = method + " " + target;
            lock (Requests)
                Requests.Add(line);
            Log?.Invoke(line);
            for (var waited = Stopwatch.StartNew(); waited.ElapsedMilliseconds < DelayMs;)
                Thread.Sleep(5);
            if (!Authorized(headers.TryGetValue("Authorization", out var auth) ? auth : null))
                return new Reply(401, "text/plain", Encoding.UTF8.GetBytes("Unauthorized"));
            var path = target.Split('?')[0];
            if (!path.StartsWith(BasePath))
                return Error(404, "unknown route " + path);
            var segments = path.Substring(BasePath.Length).Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            foreach (var route in _routes)
            {
                var args = route.Method == method ? Match(route.Segments, segments) : null;
                if (args == null)
                    continue;
                lock (State)
                {
                    try
                    {
                        return route.Handler(new Req { Args = args, Body = body });
                    }
                    catch (DeviceError e)
                    {
                        return Error(e.Code, e.Message);
                    }
                    catch (Exception e)
                    {
                        // A body that is no JSON object or holds values of the wrong kind.
                        return Error(400, "invalid request: " + e.Message);
                    }
                }
            }
            return Error(404, "unknown route " + method + " " + path);
        }

        /// <summary>The values of the pattern's "{...}" segments, or null when the path does not fit.</summary>
        private static List<string> Match(string[] pattern, string[] segments)
        {
            if (pattern.Length != segments.Length)
                return null;
            var args = new List<string>();
            for (int i = 0; i < pattern.Length; i++)
                if (pattern[i][0] == '{')
                    args.Add(segments[i]);
                else if (pattern[i] != segments[i])
                    return null;
            return args;
        }

        private bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())) == State.User + ":" + State.Password;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private void Command(string text)
        {
            Commands.Add(text);
            Log?.Invoke("command: " + text);
        }

        private static Reply Json(int code, JObject envelope) => new Reply(code, "application/json", Encoding.UTF8.GetBytes(envelope.ToString(Formatting.None)));

        private static Reply Ok(object result) =>
            Json(200, new JObject { ["status"] = "ok", ["result"] = result == null ? JValue.CreateNull() : JToken.FromObject(result) });

        private static Reply Error(int code, string message) => Json(code, new JObject { ["status"] = "error", ["message"] = message });

        private static Route R(string route, Func<Req, Reply> handler)
        {
            var parts = route.Split(' ');
            return new Route(parts[0], parts[1].Trim('/').Split('/'), handler);
        }

        private sealed record Route(string Method, string[] Segments, Func<Req, Reply> Handler);

        private sealed record Reply(int Code, string Type, byte[] Body);

        private sealed class Req
        {
            private JObject _json;
            public List<string> Args;
            public string Body;
            public string this[int i] => Args[i];
            public JObject Json => _json ??= string.IsNullOrWhiteSpace(Body) ? new JObject() : JObject.Parse(Body);
        }

        private sealed class DeviceError : Exception
        {
            public DeviceError(int code, string message) : base(message) => Code = code;
            public int Code { get; }
        }
    }
}
