/*
 * Json.NET contract for one action parameter: its name and an apply value that is held as text.
 */
using Newtonsoft.Json;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public class Parameter
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("apply")]
        public string Apply { get; set; }
    }
}
