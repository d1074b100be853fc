using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using Elrorex.Pearl.REST.DTO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Elrorex.Pearl.REST
{
    /// <summary>
    /// REST client of one appliance. Requests wait in a queue that a single worker empties, highest
    /// ElrorexPearlApiQueueItemPriorityLevel first and in arrival order within a level, so one
    /// request is on the wire at a time. Connection settings are read when a request is sent.
    /// </summary>
    public class ElrorexPearlApiClient : IDisposable
    {
        private class QueueItem
        {
            public string Method;
            public string Path;
            public string Body;
            public bool ReadBodyAsString;
            public CancellationTokenSource Cancel;
            public SendApiResult Result;
            public readonly ManualResetEventSlim Done = new ManualResetEventSlim();
        }

        private readonly object _lock = new object();
        private readonly PriorityQueue<QueueItem, (int, long)> _queue = new PriorityQueue<QueueItem, (int, long)>();
        private readonly HttpClient _http;
        private long _sequence;
        private bool _disposed;

        public string Address { get; set; }

        /// <summary>
        /// 0 means the scheme's default port, 80 or 443.
        /// </summary>
        public int Port { get; set; }

        public bool UseHttps { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Requests waiting for the worker, not counting the one on the wire.
        /// </summary>
        internal int QueuedCount { get { lock (_lock) return _queue.Count; } }

        public ElrorexPearlApiClient()
        {
            var handler = new SocketsHttpHandler { UseProxy = false, UseCookies = false };
            // The appliance's certificate is self-signed, so any server certificate is accepted.
            handler.SslOptions.RemoteCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            _http = new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
            new Thread(Work) { IsBackground = true, Name = "ElrorexPearlApiClient" }.Start();
        }

        /// <summary>
        /// Queues a request for the absolute path (such as "/api/v2.0/system/status") and waits up to
        /// timeoutSeconds, queueing time included, for its reply. With readBodyAsString false the
        /// bytes matter (BodyBytes) and BodyString is set only for a JSON reply. Success is false on
        /// 401 ("Unauthorized"), a non-2xx status, an error envelope, a timeout ("Timeout") or no
        /// answer (the exception's message).
        /// </summary>
        public SendApiResult SendApi(string path, int timeoutSeconds, ElrorexPearlApiQueueItemPriorityLevel priority, bool readBodyAsString, string method = "GET", string body = null)
        {
            var timeout = TimeSpan.FromSeconds(timeoutSeconds > 0 ? timeoutSeconds : 10);
            var item = new QueueItem { Method = method ?? "GET", Path = path, Body = body, ReadBodyAsString = readBodyAsString, Cancel = new CancellationTokenSource(timeout) };
            lock (_lock)
            {
                if (_disposed)
                    return new SendApiResult("Disposed", false);
                _queue.Enqueue(item, (-(int)priority, _sequence++));
                Monitor.Pulse(_lock);
            }
            // The token source cancels itself at the same timeout, which stops a request on the
            // wire or makes the worker drop it unsent; the worker disposes it.
            if (!item.Done.Wait(timeout) || item.Result == null)
                return new SendApiResult("Timeout", false);
            return item.Result;
        }

        /// <summary>
        /// Sends body (a string as it is, anything else serialised) and reads the reply as T. Returns
        /// null with error set to the envelope's message, "Unauthorized", "Timeout", the exception's
        /// message or "Invalid reply"; error is null on success.
        /// </summary>
        internal T Send<T>(string method, string path, object body, ElrorexPearlApiQueueItemPriorityLevel priority, out string error, int timeoutSeconds = 10) where T : ElrorexDTOBase
        {
            var json = body == null ? null : body as string ?? JsonConvert.SerializeObject(body);
            var result = SendApi(path, timeoutSeconds, priority, true, method, json);
            T dto = null;
            try
            {
                dto = JsonConvert.DeserializeObject<T>(result.BodyString ?? string.Empty);
            }
            catch (JsonException)
            {
            }
            if (result.Success && dto != null && dto.IsOk)
            {
                error = null;
                return dto;
            }
            error = dto?.Message ?? (result.Success ? "Invalid reply" : result.BodyString);
            return null;
        }

        private void Work()
        {
            while (true)
            {
                QueueItem item;
                lock (_lock)
                {
                    while (_queue.Count == 0 && !_disposed)
                        Monitor.Wait(_lock);
                    if (_disposed)
                        return;
                    item = _queue.Dequeue();
                }
                // An item whose caller has given up is dropped unsent.
                if (!item.Cancel.IsCancellationRequested)
                    item.Result = Execute(item);
                item.Done.Set();
                item.Cancel.Dispose();
            }
        }

        private SendApiResult Execute(QueueItem item)
        {
            try
            {
                var https = UseHttps;
                var url = (https ? "https://" : "http://") + Address + ":" + (Port > 0 ? Port : https ? 443 : 80) + item.Path;
                using (var request = new HttpRequestMessage(new HttpMethod(item.Method), url))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + ":" + Password)));
                    if (item.Body != null)
                        request.Content = new StringContent(item.Body, Encoding.UTF8, "application/json");
                    using (var response = _http.SendAsync(request, item.Cancel.Token).GetAwaiter().GetResult())
                    {
                        if (response.StatusCode == HttpStatusCode.Unauthorized)
                            return new SendApiResult("Unauthorized", false);
                        var bytes = response.Content.ReadAsByteArrayAsync(item.Cancel.Token).GetAwaiter().GetResult();
                        var isJson = (response.Content.Headers.ContentType?.MediaType ?? string.Empty).Contains("json");
                        var text = item.ReadBodyAsString || isJson ? Encoding.UTF8.GetString(bytes) : null;
                        var success = response.IsSuccessStatusCode && !(isJson && IsErrorEnvelope(text));
                        return new SendApiResult(text, success) { BodyBytes = bytes };
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return new SendApiResult("Timeout", false);
            }
            catch (Exception ex)
            {
                return new SendApiResult(ex.Message, false);
            }
        }

        private static bool IsErrorEnvelope(string text)
        {
            try
            {
                return JToken.Parse(text) is JObject envelope && envelope.Value<string>("status") == "error";
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Stops the worker; queued requests end at once with "Disposed".
        /// </summary>
        public void Dispose()
        {
            List<QueueItem> dropped = new List<QueueItem>();
            lock (_lock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                while (_queue.Count > 0)
                    dropped.Add(_queue.Dequeue());
                Monitor.PulseAll(_lock);
            }
            foreach (var item in dropped)
            {
                item.Result = new SendApiResult("Disposed", false);
                item.Done.Set();
                item.Cancel.Dispose();
            }
            _http.Dispose();
        }
    }
}
