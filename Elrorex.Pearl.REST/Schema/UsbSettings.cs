/*
 * Empty, so Json.NET drops any JSON keys read into it.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class UsbSettings
    {

    }
}
