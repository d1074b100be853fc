// Stand-in for the control processor running a SIMPL program: creates a compiled SIMPL+ module, sets its
// parameters, runs its initialisation and FunctionMain, drives its inputs by name and reports every
// output change by name. Signal names are the module's own field names, found by reflection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace SimplHost
{
    public sealed class ModuleHost
    {
        /// <summary>The modules this host can start, by their SIMPL+ names.</summary>
        public static readonly IReadOnlyDictionary<string, Type> Modules = new Dictionary<string, Type>
        {
            ["ELROREX_PEARL_CHANNEL_LAYOUT_SELECTION"] = typeof(UserModule_ELROREX_PEARL_CHANNEL_LAYOUT_SELECTION.UserModuleClass_ELROREX_PEARL_CHANNEL_LAYOUT_SELECTION),
            ["PRIVAVIK"] = typeof(UserModule_PRIVAVIK.UserModuleClass_PRIVAVIK),
            ["ELROREX_PEARL_WRAPPER_V1_0_0"] = typeof(UserModule_ELROREX_PEARL_WRAPPER_V1_0_0.UserModuleClass_ELROREX_PEARL_WRAPPER_V1_0_0),
        };

        /// <summary>Field name to its signal, signal array (IEnumerable of SplusSignal) or parameter.</summary>
        readonly Dictionary<string, object> _fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<SplusSignal, (string Name, int Index)> _names = new Dictionary<SplusSignal, (string, int)>();

        /// <summary>Creates the module and runs its S+ initialisation, so its signals and parameters exist.</summary>
        public ModuleHost(string moduleName, string instanceName = "S1")
        {
            if (!Modules.TryGetValue(moduleName, out var type))
                throw new ArgumentException($"unknown module {moduleName} (known: {string.Join(", ", Modules.Keys)})");
            Module = (SplusObject)Activator.CreateInstance(type, instanceName, "1", CrestronStringEncoding.eEncodingASCII);
            Module.LogosSplusInitialize();
            for (var t = type; t != typeof(SplusObject); t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var value = field.GetValue(Module);
                    if (value is SplusSignal signal)
                        _names[signal] = (field.Name, 0);
                    else if (value is IEnumerable<SplusSignal> array)
                        foreach (var (element, i) in array.Select((e, i) => (e, i + 1)))
                            _names[element] = (field.Name, i);
                    else if (!(value is StringParameter || value is UShortParameter))
                        continue;
                    _fields[field.Name] = value;
                }
            }
            Module.OutputChanged += (signal, value) =>
            {
                if (_names.TryGetValue(signal, out var n))
                    OutputChanged?.Invoke(n.Name, n.Index, value);
            };
        }

        public SplusObject Module { get; }

        /// <summary>Every output change: signal name, array index (0 for a single signal), value (int or string).</summary>
        public event Action<string, int, object> OutputChanged;

        public void SetParameter(string name, string value)
        {
            switch (Find(name))
            {
                case StringParameter p: p.Set(Text(value)); break;
                case UShortParameter p: p.Set(Number(name, value)); break;
                default: throw new ArgumentException($"{name} is not a parameter");
            }
        }

        /// <summary>Runs the SIMPL# initialisation and FunctionMain, marks initialisation complete and waits (bounded) for FunctionMain.</summary>
        public void Start(int functionMainTimeoutMs = 5000)
        {
            Module.LogosSimplSharpInitialize();
            var main = new Thread(() => Module.FunctionMain(null)) { IsBackground = true, Name = "FunctionMain " + Module.InstanceName };
            main.Start();
            Module.InitializationComplete();
            main.Join(functionMainTimeoutMs);
        }

        /// <summary>Runs one typed line: NAME=value, NAME[i]=value or wait N (seconds). Throws on a bad line.</summary>
        public void Execute(string line)
        {
            line = line.Trim();
            var wait = Regex.Match(line, @"^wait\s+(\S+)$");
            if (wait.Success)
            {
                if (!double.TryParse(wait.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) || seconds < 0)
                    throw new FormatException($"wait needs seconds, not {wait.Groups[1].Value}");
                Thread.Sleep(TimeSpan.FromSeconds(seconds));
                return;
            }
            var set = Regex.Match(line, @"^(\w+)\s*(?:\[\s*(\d+)\s*\])?\s*=\s*(.*)$");
            if (!set.Success)
                throw new FormatException($"cannot read \"{line}\" (NAME=value, NAME[i]=value, wait N or quit)");
            SetInput(set.Groups[1].Value, set.Groups[2].Success ? int.Parse(set.Groups[2].Value) : 0, set.Groups[3].Value);
        }

        /// <summary>Drives an input (index 0 for a single one): digital 1/0, analog 0..65535, serial "text".</summary>
        public void SetInput(string name, int index, string value)
        {
            switch (Signal(name, index))
            {
                case DigitalInput d: d.Set(Number(name, value) != 0); break;
                case AnalogInput a: a.Set(Number(name, value)); break;
                case StringInput s: s.Set(Text(value)); break;
                default: throw new ArgumentException($"{name} is an output");
            }
        }

        /// <summary>The current value of a signal: int for digital and analog, string for serial.</summary>
        public object Get(string name, int index = 0) => Signal(name, index) switch
        {
            DigitalInput d => (int)d.Value,
            AnalogInput a => (int)a.UshortValue,
            DigitalOutput d => d.Value,
            AnalogOutput a => a.Value,
            var s => s.ToString(),
        };

        public static string Format(string name, int index, object value) =>
            (index > 0 ? $"{name}[{index}]" : name) + " = " + (value is string s ? "\"" + s + "\"" : value);

        object Find(string name) => _fields.TryGetValue(name, out var f) ? f : throw new ArgumentException($"unknown signal {name}");

        SplusSignal Signal(string name, int index)
        {
            switch (Find(name))
            {
                case SplusSignal s when index == 0: return s;
                case SplusSignal _: throw new ArgumentException($"{name} is not an array");
                case IEnumerable<SplusSignal> array:
                    var items = array.ToList();
                    return index >= 1 && index <= items.Count ? items[index - 1] : throw new ArgumentException($"{name} needs an index from 1 to {items.Count}");
                default: throw new ArgumentException($"{name} is a parameter");
            }
        }

        static string Text(string value) => value.Length >= 2 && value[0] == '"' && value[^1] == '"' ? value[1..^1] : value;

        static ushort Number(string name, string value) =>
            ushort.TryParse(value.Trim(), out var n) ? n : throw new FormatException($"{name} needs a number from 0 to 65535, not {value}");
    }
}
