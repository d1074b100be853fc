/*
 * Holds the outcome of an API send: the body as text, an optional byte form and a success flag,
 * all of which can be set again after construction.
 */
using Crestron.SimplSharp;

namespace Elrorex.Pearl.REST
{
    public class SendApiResult
    {
        /// <summary>
        /// BodyBytes stays null until assigned.
        /// </summary>
        public SendApiResult(string bodyString, bool success)
        {
            BodyString = bodyString;
            Success = success;
        }

        private string _bodyString;
        private byte[] _bodyBytes;
        private bool _success;

        public string BodyString { get => _bodyString; set => _bodyString = value; }
        public byte[] BodyBytes { get => _bodyBytes;  set => _bodyBytes = value; }
        /// <summary>
        /// Success is stored as given; nothing here checks it against the body.
        /// </summary>
        public bool Success { get => _success;  set => _success = value; }
    }
}
