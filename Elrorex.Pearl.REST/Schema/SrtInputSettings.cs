/*
 * Has no members, so Json.NET drops every JSON key read into it.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class SrtInputSettings
    {

    }
}
