// Stand-in for the control processor's SIMPL+ runtime (Crestron.Logos.SplusObjects): the module base
// class, its signals, strings, parameters and waits, with the members the compiled S+ modules call.
// Input changes run their handlers on the caller's thread under the module's event lock; every output
// change is raised through SplusObject.OutputChanged for the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingUTF16 }

    public abstract class SplusObject
    {
        [ThreadStatic] static SplusExecutionContext _context;
        readonly ManualResetEventSlim _initialized = new ManualResetEventSlim(false);
        readonly Dictionary<string, Wait> _waits = new Dictionary<string, Wait>();
        /// <summary>Serialises the module's input handlers and wait callbacks.</summary>
        internal readonly object EventLock = new object();

        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, object> m_ParameterList = new Dictionary<uint, object>();
        protected SplusStructureBase NVRAM;

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType)
        {
            this.InstanceName = InstanceName;
            this.ReferenceID = ReferenceID;
        }

        public string InstanceName { get; }
        public string ReferenceID { get; }

        /// <summary>Raised on every output change with the output signal and its new value (int or string).</summary>
        public event Action<SplusSignal, object> OutputChanged;

        public abstract object FunctionMain(object __obj__);
        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();

        /// <summary>Called by the host when the program has finished initialising.</summary>
        public void InitializationComplete() => _initialized.Set();

        internal void RaiseOutputChanged(SplusSignal signal, object value) => OutputChanged?.Invoke(signal, value);

        protected void WaitForInitializationComplete() => _initialized.Wait();

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) => _context = new SplusExecutionContext();
        protected SplusExecutionContext SplusThreadStartCode(Wait wait) => _context = new SplusExecutionContext();
        protected SplusExecutionContext SplusFunctionMainStartCode() => _context = new SplusExecutionContext();
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() => _context = new SplusExecutionContext();

        protected void ObjectCatchHandler(Exception e) =>
            CrestronConsole.PrintLine("{0}: S+ exception near source line {1}: {2}", InstanceName, _context?.SourceCodeLine, e);

        protected void ObjectFinallyHandler() => _context = null;
        protected void ObjectFinallyHandler(SignalEventArgs args) => _context = null;

        protected void Print(string format, params object[] args) =>
            CrestronConsole.PrintLine(InstanceName + ": " + (args.Length == 0 ? format : string.Format(format, args)));

        protected string GetSymbolInstanceName() => InstanceName;

        /// <summary>Starts a named wait of the given hundredths of a second, unless one of that name is pending.</summary>
        protected void CreateWait(string name, int hundredths, WaitFunction callback)
        {
            lock (_waits)
            {
                if (_waits.ContainsKey(name))
                    return;
                var wait = new Wait(this, name);
                _waits[name] = wait;
                wait.Timer = new Timer(_ => Fire(wait, callback), null, Math.Max(0, hundredths) * 10, Timeout.Infinite);
            }
        }

        protected void CancelWait(string name)
        {
            lock (_waits)
            {
                if (_waits.TryGetValue(name, out var wait))
                    RemoveWait(wait);
            }
        }

        void Fire(Wait wait, WaitFunction callback)
        {
            lock (EventLock)
            {
                lock (_waits)
                {
                    if (!_waits.TryGetValue(wait.Name, out var pending) || pending != wait)
                        return;
                }
                try { callback(wait); }
                catch (Exception e) { ObjectCatchHandler(e); }
                finally { RemoveWait(wait); }
            }
        }

        internal void RemoveWait(Wait wait)
        {
            lock (_waits)
            {
                if (_waits.TryGetValue(wait.Name, out var pending) && pending == wait)
                    _waits.Remove(wait.Name);
                wait.Timer?.Dispose();
            }
        }
    }

    public delegate void WaitFunction(object stateInfo);

    public sealed class Wait
    {
        readonly SplusObject _owner;
        internal readonly string Name;
        internal Timer Timer;

        internal Wait(SplusObject owner, string name) { _owner = owner; Name = name; }

        public void RemoveFromList() => _owner.RemoveWait(this);
    }

    public sealed class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SimplPlusException : Exception
    {
        public SimplPlusException(Exception inner, SplusObject owner) : base(owner.InstanceName + ": " + inner.Message, inner) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject __caller__) { }
        public void PopulateCustomAttributeList(bool __value__) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int id, bool isNvram, bool isArray) { }
    }

    public sealed class SocketInfo
    {
        public SocketInfo(int resolveHostName, SplusObject owner) { ResolveHostName = resolveHostName != 0; }
        public bool ResolveHostName { get; }
    }

    public sealed class SignalEventArgs : EventArgs
    {
        internal SignalEventArgs(SplusSignal signal) { Signal = signal; }
        public SplusSignal Signal { get; }
    }

    public sealed class InputChangeHandlerWrapper
    {
        readonly Func<object, object> _handler;
        /// <summary>
        /// The runSynchronously flag is ignored, so every handler runs at once on the thread that
        /// drives the input, whereas the SIMPL+ runtime normally gives each event handler a thread
        /// of its own.
        /// </summary>
        public InputChangeHandlerWrapper(Func<object, object> handler, bool runSynchronously) { _handler = handler; }
        internal void Invoke(SignalEventArgs args) => _handler(args);
    }

    /// <summary>Common part of all signals: the owning module and the join number.</summary>
    public abstract class SplusSignal
    {
        internal readonly SplusObject Owner;
        readonly uint _number;
        readonly uint? _arrayBase;

        protected SplusSignal(uint number, uint? arrayBase, SplusObject owner) { _number = number; _arrayBase = arrayBase; Owner = owner; }

        /// <summary>1-based position in its array (join minus the array's first join, plus 1), 0 for a single signal.</summary>
        internal ushort ArrayIndex => _arrayBase.HasValue ? (ushort)(_number - _arrayBase.Value + 1) : (ushort)0;

        internal void Run(List<InputChangeHandlerWrapper> handlers)
        {
            var args = new SignalEventArgs(this);
            foreach (var handler in handlers.ToArray())
                handler.Invoke(args);
        }
    }

    public sealed class DigitalInput : SplusSignal
    {
        public DigitalInput(uint number, SplusObject owner) : base(number, null, owner) { }
        public DigitalInput(uint number, uint arrayBase, SplusObject owner) : base(number, arrayBase, owner) { }

        public List<InputChangeHandlerWrapper> OnDigitalPush { get; } = new List<InputChangeHandlerWrapper>();
        public List<InputChangeHandlerWrapper> OnDigitalRelease { get; } = new List<InputChangeHandlerWrapper>();
        public ushort Value { get; private set; }

        /// <summary>Drives the input: a rising edge runs the push handlers, a falling edge the release handlers.</summary>
        public void Set(bool high)
        {
            lock (Owner.EventLock)
            {
                if ((Value != 0) == high)
                    return;
                Value = (ushort)(high ? 1 : 0);
                Run(high ? OnDigitalPush : OnDigitalRelease);
            }
        }
    }

    public sealed class AnalogInput : SplusSignal
    {
        public AnalogInput(uint number, SplusObject owner) : base(number, null, owner) { }
        public AnalogInput(uint number, uint arrayBase, SplusObject owner) : base(number, arrayBase, owner) { }

        public List<InputChangeHandlerWrapper> OnAnalogChange { get; } = new List<InputChangeHandlerWrapper>();
        public ushort UshortValue { get; private set; }
        public int IntValue => UshortValue;

        /// <summary>Drives the input and runs its change handlers.</summary>
        public void Set(ushort value)
        {
            lock (Owner.EventLock)
            {
                UshortValue = value;
                Run(OnAnalogChange);
            }
        }
    }

    public sealed class StringInput : SplusSignal
    {
        readonly int _maxLength;
        string _value = "";

        public StringInput(uint number, int maxLength, SplusObject owner) : base(number, null, owner) { _maxLength = maxLength; }
        public StringInput(uint number, uint arrayBase, int maxLength, SplusObject owner) : base(number, arrayBase, owner) { _maxLength = maxLength; }

        public List<InputChangeHandlerWrapper> OnSerialChange { get; } = new List<InputChangeHandlerWrapper>();

        /// <summary>Drives the input (cut to its maximum length) and runs its change handlers.</summary>
        public void Set(string value)
        {
            lock (Owner.EventLock)
            {
                _value = CrestronString.Cut(value, _maxLength);
                Run(OnSerialChange);
            }
        }

        public override string ToString() => _value;

        public static implicit operator CrestronString(StringInput input) => input.ToString();
    }

    public sealed class DigitalOutput : SplusSignal
    {
        int _value;
        internal int PulseId;

        public DigitalOutput(uint number, SplusObject owner) : base(number, null, owner) { }

        public int Value
        {
            get => _value;
            set
            {
                var v = value != 0 ? 1 : 0;
                lock (this)
                {
                    if (v == _value)
                        return;
                    _value = v;
                    Owner.RaiseOutputChanged(this, v);
                }
            }
        }
    }

    public sealed class AnalogOutput : SplusSignal
    {
        int _value;

        public AnalogOutput(uint number, SplusObject owner) : base(number, null, owner) { }

        public int Value
        {
            get => _value;
            set
            {
                var v = value & 0xFFFF;
                lock (this)
                {
                    if (v == _value)
                        return;
                    _value = v;
                    Owner.RaiseOutputChanged(this, v);
                }
            }
        }
    }

    public sealed class StringOutput : SplusSignal
    {
        readonly CrestronString _value = new CrestronString(0);

        public StringOutput(uint number, SplusObject owner) : base(number, null, owner)
        {
            _value.Updated = v => Owner.RaiseOutputChanged(this, v);
        }

        public void UpdateValue(string value) => _value.UpdateValue(value);
        public void UpdateValue(CrestronString value) => _value.UpdateValue(value);
        public override string ToString() => _value.ToString();

        /// <summary>The output's own string: updating it updates the output.</summary>
        public static explicit operator CrestronString(StringOutput output) => output._value;
    }

    public sealed class InOutArray<T> : IEnumerable<T> where T : class
    {
        readonly T[] _items;

        public InOutArray(int size, SplusObject owner) { _items = new T[size]; }

        public T this[int index] { get => _items[Slot(index)]; set => _items[Slot(index)] = value; }
        public T this[uint index] { get => this[(int)index]; set => this[(int)index] = value; }

        int Slot(int index)
        {
            if (index < 1 || index > _items.Length)
                throw new IndexOutOfRangeException($"index {index} outside 1..{_items.Length}");
            return index - 1;
        }

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CrestronString
    {
        readonly int _maxLength;
        string _value = "";
        internal Action<string> Updated;

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) : this(maxLength) { }
        internal CrestronString(int maxLength) { _maxLength = maxLength; }

        internal static string Cut(string value, int maxLength) =>
            value == null ? "" : maxLength > 0 && value.Length > maxLength ? value.Substring(0, maxLength) : value;

        public void UpdateValue(string value)
        {
            _value = Cut(value, _maxLength);
            Updated?.Invoke(_value);
        }

        public void UpdateValue(CrestronString value) => UpdateValue(value?.ToString());

        public override string ToString() => _value;
        public override bool Equals(object obj) => obj is CrestronString s && s._value == _value;
        public override int GetHashCode() => _value.GetHashCode();

        public static implicit operator CrestronString(string value) => new CrestronString(0) { _value = value ?? "" };
        public static bool operator ==(CrestronString a, CrestronString b) => (a?._value ?? "") == (b?._value ?? "");
        public static bool operator !=(CrestronString a, CrestronString b) => !(a == b);
    }

    public sealed class StringParameter
    {
        string _value = "";

        public StringParameter(uint number, SplusObject owner) { }

        /// <summary>Set by the host before the module's SIMPL# initialisation.</summary>
        public void Set(string value) => _value = value ?? "";
        public override string ToString() => _value;

        public static implicit operator CrestronString(StringParameter parameter) => parameter.ToString();
    }

    public sealed class UShortParameter
    {
        public UShortParameter(uint number, SplusObject owner) { }

        public ushort Value { get; private set; }

        /// <summary>Set by the host before the module's SIMPL# initialisation.</summary>
        public void Set(ushort value) => Value = value;
    }
}
