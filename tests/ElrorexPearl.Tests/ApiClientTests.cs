/*
 * Tests the API client against an in-process DeviceServer that each test starts on a fresh
 * loopback port and stops in Dispose. Every test shares two device-side controls: DelayMs holds
 * requests back, and the Requests log records arrival order. Together they let the tests reach
 * timeouts and priority queueing without a real appliance. The tests cover typed DTO decoding,
 * equality of DTOs read twice, basic auth, the error envelope, HTTPS with a self-signed
 * certificate, timeouts and the client's priority queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Elrorex.Pearl.REST;
using Elrorex.Pearl.REST.DTO;
using Elrorex.Pearl.REST.Schema;
using PearlDevice;
using Xunit;

namespace ElrorexPearl.Tests
{
    /// <summary>
    /// ElrorexPearlApiClient against the appliance stand-in, hosted in-process on a free port.
    /// </summary>
    public class ApiClientTests : IDisposable
    {
        private const string Api = "/api/v2.0";
        private readonly DeviceServer _device = new DeviceServer { Log = null };
        private readonly ElrorexPearlApiClient _client = new ElrorexPearlApiClient();

        public ApiClientTests()
        {
            _client.Address = "127.0.0.1";
            _client.Port = _device.Start();
            // The client sends the device's own credentials, so its Basic header decodes to the
            // "user:password" string that DeviceServer.Authorized compares against.
            _client.Username = _device.State.User;
            _client.Password = _device.State.Password;
        }

        public void Dispose()
        {
            _client.Dispose();
            // The delay is dropped to 0 before stopping because the server's handler threads
            // re-read DelayMs while they wait. Without this, a request still held by a test such
            // as SlowApplianceTimesOut would keep its thread sleeping for the full delay.
            _device.DelayMs = 0;
            _device.Stop();
        }

        [Fact]
        public void TypedRequestReadsTheSystemStatus()
        {
            var dto = _client.Send<SystemStatusDTO>("GET", Api + "/system/status", null, ElrorexPearlApiQueueItemPriorityLevel.User, out var error);

            Assert.Null(error);
            Assert.Equal(_device.State.System.Cpuload, dto.Result.CpuLoad);
            // The upper bound allows up to 60 seconds above the stored base uptime for time that
            // passes while the test runs.
            Assert.InRange(dto.Result.UptimeSeconds, _device.State.System.BaseUptime, _device.State.System.BaseUptime + 60);
        }

        [Fact]
        public void LayoutsAndPublishersReadTwiceAreTheSameKeys()
        {
            var first = _client.Send<LayoutsDTO>("GET", Api + "/channels/1/layouts", null, ElrorexPearlApiQueueItemPriorityLevel.User, out _).Result;
            var second = _client.Send<LayoutsDTO>("GET", Api + "/channels/1/layouts", null, ElrorexPearlApiQueueItemPriorityLevel.User, out _).Result;
            // Both reads go into one set. The count stays at first.Count only if each item of the
            // second read equals and hashes like its match in the first: for example, 3 layouts
            // read twice give a set of 3 with value equality, but a set of 6 if the items were
            // compared by reference.
            Assert.Equal(first.Count, new HashSet<LayoutInformation>(first.Concat(second)).Count);

            var publishers = _client.Send<ElrorexResultDTO<List<Publisher>>>("GET", Api + "/channels/1/publishers", null, ElrorexPearlApiQueueItemPriorityLevel.User, out _).Result;
            var again = _client.Send<ElrorexResultDTO<List<Publisher>>>("GET", Api + "/channels/1/publishers", null, ElrorexPearlApiQueueItemPriorityLevel.User, out _).Result;
            Assert.Equal(publishers.Count, new HashSet<Publisher>(publishers.Concat(again)).Count);
        }

        [Fact]
        public void WrongPasswordIsUnauthorized()
        {
            _client.Password = "wrong";

            // The client's password no longer matches, so the server replies 401 with the
            // plain-text body "Unauthorized" and a WWW-Authenticate header.
            var result = _client.SendApi(Api + "/system/status", 5, ElrorexPearlApiQueueItemPriorityLevel.User, true);

            Assert.False(result.Success);
            Assert.Equal("Unauthorized", result.BodyString);
        }

        [Fact]
        public void ErrorEnvelopeFailsWithItsMessage()
        {
            var dto = _client.Send<ElrorexResultDTO<object>>("PUT", Api + "/channels/1/layouts/active", new { id = "9" },
                ElrorexPearlApiQueueItemPriorityLevel.User, out var error);

            Assert.Null(dto);
            // The server wraps the failure as {"status":"error","message":...}, and Send gives
            // back no DTO, only that message.
            Assert.Equal("unknown layout 9", error);
        }

        [Fact]
        public void HttpsWithSelfSignedCertificateReadsImageBytes()
        {
            // The server peeks at the first byte of each connection; a TLS handshake record (0x16)
            // makes it wrap the stream in an SslStream using the certificate it generated in
            // Start. The client therefore has to accept that self-signed certificate for this test
            // to pass.
            _client.UseHttps = true;

            var result = _client.SendApi(Api + "/channels/1/preview", 5, ElrorexPearlApiQueueItemPriorityLevel.High, false);

            Assert.True(result.Success);
            // These four bytes open every PNG signature, so the body must arrive byte for byte;
            // with false as the last argument, the test expects BodyString to stay null.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, result.BodyBytes.Take(4));
            Assert.Null(result.BodyString);
        }

        [Fact]
        public void SlowApplianceTimesOut()
        {
            _device.DelayMs = 1500;

            // With each request held for 1500 ms, a limit of 1 here has to run out before the
            // reply comes.
            var result = _client.SendApi(Api + "/system/status", 1, ElrorexPearlApiQueueItemPriorityLevel.User, true);

            Assert.False(result.Success);
            Assert.Equal("Timeout", result.BodyString);
        }

        [Fact]
        public async Task HighPriorityOvertakesQueuedLowPriority()
        {
            // The appliance holds the first request until the others are queued.
            _device.DelayMs = 10000;
            var calls = new List<Task<SendApiResult>>();
            // Queue starts one SendApi on its own long-running thread. It then waits up to 5
            // seconds for the given condition, which shows that the call has reached the expected
            // point: either held at the device or waiting in the client's queue.
            void Queue(string name, ElrorexPearlApiQueueItemPriorityLevel priority, Func<bool> queued)
            {
                calls.Add(Task.Factory.StartNew(() => _client.SendApi(Api + "/system/status?call=" + name, 10, priority, true), TaskCreationOptions.LongRunning));
                Assert.True(SpinWait.SpinUntil(queued, 5000));
            }

            // low0 is the only request that reaches the device. The test expects the next three
            // calls to wait in the client's queue while low0 is held, which QueuedCount rising 1,
            // 2, 3 shows.
            Queue("low0", ElrorexPearlApiQueueItemPriorityLevel.Low, () => _device.Requests.Count == 1);
            Queue("low1", ElrorexPearlApiQueueItemPriorityLevel.Low, () => _client.QueuedCount == 1);
            Queue("low2", ElrorexPearlApiQueueItemPriorityLevel.Low, () => _client.QueuedCount == 2);
            Queue("high", ElrorexPearlApiQueueItemPriorityLevel.High, () => _client.QueuedCount == 3);
            // Releasing the delay lets low0 finish. The queue must then send high ahead of the
            // earlier low1 and low2, which keep their order among themselves.
            _device.DelayMs = 0;

            // The 10-second bound makes a stuck queue fail the test instead of hanging it.
            var results = await Task.WhenAll(calls).WaitAsync(TimeSpan.FromSeconds(10));
            Assert.All(results, result => Assert.True(result.Success));
            // The lock is the same one the server takes when it appends to Requests.
            lock (_device.Requests)
                Assert.Equal(new[] { "low0", "high", "low1", "low2" }, _device.Requests.Select(r => r.Split("call=")[1]));
        }
    }
}
