using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Elrorex.Pearl.REST
{
    /// <summary>
    /// Enums as camel-case names: StorageState.Nodev is "nodev", PublisherState.Started is
    /// "started". Reading also accepts numbers and names in any case.
    /// </summary>
    public class CamelCaseStringEnumConverter : StringEnumConverter
    {
        public CamelCaseStringEnumConverter()
        {
            NamingStrategy = new CamelCaseNamingStrategy();
        }
    }
}
