/*
 * Json.NET data contract for one AcquireX action: its parameter list, inclusion and block-id
 * flags, input and output XML, and its name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public class ActionDetail
    {
        /// <summary>
        /// Json.NET leaves this null when the JSON has no parameters key, because the class creates
        /// no empty list.
        /// </summary>
        [JsonProperty("parameters")]
        public List<Parameter> Parameters { get; set; }
        [JsonProperty("isInclusionMode")]
        public bool IsInclusionMode { get; set; }
        [JsonProperty("isBlockIdRequired")]
        public bool IsBlockIdRequired { get; set; }
        [JsonProperty("inputXml")]
        public string InputXml { get; set; }
        [JsonProperty("outputXml")]
        public string OutputXml { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
