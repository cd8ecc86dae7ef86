/*
 * Json.NET contract for a named API value and matrix flag; its IsMatrix key is capitalised, unlike
 * IdInfo's isMatrix.
 */
using Newtonsoft.Json;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public class ApiInfo
    {
        [JsonProperty("name")]
        public string Name;
        [JsonProperty("IsMatrix")]
        public bool IsMatrix { get; set; }

        [JsonProperty("ApiValue")]
        public string ApiValue { get; set; }
    }
}
