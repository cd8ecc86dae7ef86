/*
 * Json.NET contract for a named boolean value tagged with an identifier number that is held as a
 * string.
 */
using Newtonsoft.Json;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public class BoolInfo
    {
        [JsonProperty("name")]
        public string Name;

        [JsonProperty("idNumber")]
        public string IdNumber { get; set; }
        [JsonProperty("boolValue")]
        public bool BoolValue { get; set; }
    }
}
