/*
 * With no members, any JSON keys read into it are dropped by Json.NET.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class SrtPublisherSettings
    {

    }
}
