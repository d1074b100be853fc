using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Page 66
    /// This class represents the placeholder information in a layout.
    /// </summary>
    public class NoSignalInformation
    {
        /// <summary>
        /// Page 66
        /// basename of jpt, jpg or png image to be displayed instead of input during 'no signal'
        /// </summary>
        [JsonProperty("image")]
        public string Image { get; set; }

        /// <summary>
        /// Page 66
        /// number of seconds to wait until placing image during input change.
        /// </summary>
        [JsonProperty("timeout")]
        public int Timeout { get; set; }
    }
}
