/*
 * Event data holding a debug message that is handed out in pieces of at most 254 characters. Each
 * GetSimplFriendlyString call removes the piece it returns from Data.
 */
using System;

namespace Elrorex.Pearl.CrestronModule
{
    public class SPlusDebugMessageEventArgs : EventArgs
    {
        private string _data = string.Empty;

        public SPlusDebugMessageEventArgs()
        {

        }

        public SPlusDebugMessageEventArgs(string data)
        {
            Data = data ?? string.Empty;
        }

        public string Data
        {
            get => _data;
            set
            {
                _data = value;
            }
        }

        public ushort Length
        {
            get
            {
                if (Data is null)
                {
                    return 0;
                }
                else
                {
                    return (ushort)Data.Length;
                }
            }
        }

        /// <summary>
        /// Example: 600 characters come out as 254, then 254, then 92, and Data is left empty. Text
        /// of 254 characters comes out whole. A null Data returns null and resets Data to empty.
        /// </summary>
        public string GetSimplFriendlyString()
        {
            string retStr = string.Empty;
            if (Length < 255)
            {
                retStr = Data;
                Data = string.Empty;
            }
            else
            {
                retStr = Data.Substring(0, 254);
                Data = Data.Substring(254);
            }

            return retStr;
        }

    }
}
