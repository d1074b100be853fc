// Stand-in for the control processor's SIMPL+ function library (Crestron.Logos.SplusLibrary): the
// Functions the compiled S+ modules call.
using System.Threading;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) => value != 0;
        public static int BoolToInt(bool value) => value ? 1 : 0;
        public static int Not(int value) => value == 0 ? 1 : 0;
        public static ushort Not(ushort value) => (ushort)(value == 0 ? 1 : 0);

        /// <summary>The 1-based array index of the input whose change raised this event (0 for a single input).</summary>
        public static ushort GetLastModifiedArrayIndex(SignalEventArgs args) => args.Signal.ArrayIndex;

        /// <summary>Raises the output now and drops it after the given hundredths of a second, without blocking.</summary>
        public static void Pulse(int hundredths, DigitalOutput output)
        {
            var id = Interlocked.Increment(ref output.PulseId);
            output.Value = 1;
            Task.Delay(System.Math.Max(0, hundredths) * 10).ContinueWith(_ =>
            {
                if (Volatile.Read(ref output.PulseId) == id)
                    output.Value = 0;
            });
        }

        public static void SetArray(InOutArray<DigitalOutput> outputs, int value)
        {
            foreach (var output in outputs)
                output.Value = value;
        }

        public static void SetArray(ref ushort[] array, ushort value)
        {
            for (var i = 0; i < array.Length; i++)
                array[i] = value;
        }

        public static void SetArray(CrestronString[] array, string value)
        {
            foreach (var s in array)
                s.UpdateValue(value);
        }
    }
}
