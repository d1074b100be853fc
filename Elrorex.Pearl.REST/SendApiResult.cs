using Crestron.SimplSharp;

namespace Elrorex.Pearl.REST
{
    public class SendApiResult
    {
        /// <summary>
        /// item1 becomes BodyString and item2 Success; BodyBytes stays null until assigned.
        /// </summary>
        public SendApiResult(string item1, bool item2)
        {
            BodyString = item1;
            Success = item2;
        }

        private string _bodyString;
        private byte[] _bodyBytes;
        private bool _success;

        public string BodyString { get => _bodyString; set => _bodyString = value; }
        public byte[] BodyBytes { get => _bodyBytes;  set => _bodyBytes = value; }
        public bool Success { get => _success;  set => _success = value; }
    }
}
