/*
 * Event data that carries an index together with a left and a right channel level.
 */
using System;

namespace Elrorex.Pearl.CrestronModule
{
    public class SPlusAudioLevelChangedEventArgs : EventArgs
    {
        public ushort Index { get; set; }

        public ushort LeftChannel { get; set; }

        public ushort RightChannel { get; set; }
    }
}
