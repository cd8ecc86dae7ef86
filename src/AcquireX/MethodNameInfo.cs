/*
 * Json.NET contract pairing a method name entry with its format string.
 */
using Newtonsoft.Json;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public class MethodNameInfo
    {
        [JsonProperty("name")]
        public string Name;
        [JsonProperty("format")]
        public string Format { get; set; }
    }
}
