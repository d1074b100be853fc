/*
 * Declares no members, so Json.NET discards any JSON keys read into it.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class NdiInputSettings
    {
    }
}
