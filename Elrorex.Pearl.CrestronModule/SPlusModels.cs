using System;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Specific event argument class used to encapsulate preset parameters.
    /// </summary>
    public class SPlusPresetChangedEventArgs : EventArgs
    {
        private ushort number;
        /// <summary>
        /// Held as ushort rather than bool so it can be passed on as an analog value.
        /// </summary>
        private ushort nameIsChanged;
        private string name;
        /// <summary>
        /// Stays null until set; nothing here fills in a default.
        /// </summary>
        private string description;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SPlusPresetChangedEventArgs() { }

        /// <summary>
        /// Preset number
        /// </summary>
        public ushort PresetNumber
        {
            get { return number; }
            set { number = value; }
        }

        /// <summary>
        /// Preset name or description are changed
        /// </summary>
        public ushort PresetNameIsChanged
        {
            get { return nameIsChanged; }
            set { nameIsChanged = value; }
        }

        /// <summary>
        /// Preset name
        /// </summary>
        public string PresetName
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Preset description
        /// </summary>
        public string PresetDescription
        {
            get { return description; }
            // Only code in this assembly can set the description, so other callers see it as
            // read-only.
            internal set { description = value; }
        }
    }

    /// <summary>
    /// Specific event argument class used to encapsulate generic analog parameters.
    /// </summary>
    public class SPlusUnsignedAnalogEventArgs : EventArgs
    {
        private ushort data;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SPlusUnsignedAnalogEventArgs() { }

        /// <summary>
        /// Constructor with analog data
        /// </summary>
        public SPlusUnsignedAnalogEventArgs(int data)
        {
            // The cast keeps only the low 16 bits with no overflow check in an unchecked context,
            // so 70000 becomes 4464 and -1 becomes 65535.
            Data = (ushort)data;
        }

        /// <summary>
        /// Constructor with analog data
        /// </summary>
        public SPlusUnsignedAnalogEventArgs(ushort data)
        {
            Data = data;
        }

        /// <summary>
        /// Constructor with analog data
        /// </summary>
        public SPlusUnsignedAnalogEventArgs(IConvertible data)
        {
            // Unlike the int constructor, this conversion throws OverflowException for values
            // outside 0 to 65535 and rounds fractional values, so 2.5 becomes 2.
            Data = Convert.ToUInt16(data);
        }

        /// <summary>
        /// Analog data
        /// </summary>
        public ushort Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
