using System;

namespace ClearAlan
{
    /// <summary>
    /// Carries one log message from a log provider to its subscribers.
    /// </summary>
    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(string data)
        {
            Data = data;
        }

        public string Data { get; }
    }
}
