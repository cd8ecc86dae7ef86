/*
 * Json.NET contract for a named action with a matrix flag and pre and post values; the PreValue
 * and PostValue keys are capitalised.
 */
using Newtonsoft.Json;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public class ActionInfo
    {
        [JsonProperty("name")]
        public string Name;
        [JsonProperty("isMatrix")]
        public bool IsMatrix { get; set; }
        [JsonProperty("PreValue")]
        public string PreValue { get; set; }
        [JsonProperty("PostValue")]
        public string PostValue { get; set; }
    }
}
