/*
 * Json.NET contract holding a named identifier value and an isMatrix flag, with every key
 * camel-cased.
 */
using Newtonsoft.Json;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public class IdInfo
    {
        [JsonProperty("name")]
        public string Name;
        [JsonProperty("isMatrix")]
        public bool IsMatrix { get; set; }
        [JsonProperty("idValue")]
        public string IdValue { get; set; }
    }
}
