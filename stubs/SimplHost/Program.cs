// Stand-in for the control processor running a SIMPL program: the console start of one module.
// Usage: SimplHost <MODULE> [PARAM=value ...], then typed lines NAME=1, NAME[3]=0, NAME=42, NAME="text",
// wait N (seconds) and quit; every output change prints as NAME = value or NAME[3] = value.
using System;
using SimplHost;

if (args.Length == 0 || !ModuleHost.Modules.ContainsKey(args[0]))
{
    Console.Error.WriteLine("usage: SimplHost <MODULE> [PARAM=value ...]; modules: " + string.Join(", ", ModuleHost.Modules.Keys));
    return 2;
}
var host = new ModuleHost(args[0]);
host.OutputChanged += (name, index, value) => Console.WriteLine(ModuleHost.Format(name, index, value));
foreach (var parameter in args[1..])
{
    var eq = parameter.IndexOf('=');
    try
    {
        if (eq < 1)
            throw new FormatException($"parameter {parameter} needs NAME=value");
        host.SetParameter(parameter[..eq], parameter[(eq + 1)..]);
    }
    catch (Exception e) when (e is ArgumentException || e is FormatException)
    {
        Console.Error.WriteLine("error: " + e.Message);
        return 2;
    }
}
Console.WriteLine($"# {args[0]} starting; type NAME=value, NAME[i]=value, wait N or quit");
host.Start();
string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.Length == 0 || line.StartsWith('#'))
        continue;
    if (line == "quit")
        break;
    try { host.Execute(line); }
    catch (Exception e) when (e is ArgumentException || e is FormatException) { Console.WriteLine("error: " + e.Message); }
}
return 0;
