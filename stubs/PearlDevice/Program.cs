// Stand-in for the appliance itself: runs DeviceServer until Ctrl+C.
// dotnet run --project stubs/PearlDevice -- --port N [--user U --password P] [--state file.json] [--delay-ms N]
using System;
using System.Threading;
using PearlDevice;

string Option(string name, string fallback)
{
    var i = Array.IndexOf(args, name);
    return i >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;
}

var server = new DeviceServer(Option("--state", null)) { DelayMs = int.Parse(Option("--delay-ms", "0")) };
server.State.User = Option("--user", server.State.User);
server.State.Password = Option("--password", server.State.Password);
var port = server.Start(int.Parse(Option("--port", "8080")));
Console.WriteLine($"PearlDevice on http://127.0.0.1:{port} and https://127.0.0.1:{port} (user {server.State.User}); Ctrl+C stops");
var stop = new ManualResetEventSlim();
Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
stop.Wait();
server.Stop();
