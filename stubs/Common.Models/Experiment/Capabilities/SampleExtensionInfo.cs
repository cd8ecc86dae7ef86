// Stand-in for an outside assembly of the program: the capability data of one sample.
using System.Collections.Generic;
using Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.Data;

namespace Brimerel.Xcalibur.Common.Models.Experiment.Capabilities
{
    public class SampleExtensionInfo
    {
        public SampleExtensionInfo()
        {
            CapabilityData = new List<BaseCapabilityData>();
        }

        /// <summary>
        /// What AddCapabilityData was given, in order.
        /// </summary>
        public List<BaseCapabilityData> CapabilityData { get; }

        public void AddCapabilityData(BaseCapabilityData data)
        {
            CapabilityData.Add(data);
        }
    }
}
