/*
 * Declares building default capability objects and default capability data, each returned keyed by
 * capability type, from the requested types.
 */
using System.Collections.Generic;
using Brimerel.Xcalibur.Common.Models.Experiment.Capabilities;
using Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.Data;

namespace BrimerelFisher.Xcalibur.Service.Contract.Experiment
{
    public interface ICapabilityManager
    {
        IDictionary<CapabilityTypes, BaseCapabilityData> CreateCapabilityDataDefaults(
            IEnumerable<CapabilityTypes> capabilityTypes);

        IDictionary<CapabilityTypes, BaseCapability> CreateCapabilitiesDefaults(IEnumerable<CapabilityTypes> capabilityTypes);
        /// <summary>
        /// Overload taking one CapabilityTypes value instead of a sequence of them.
        /// </summary>
        IDictionary<CapabilityTypes, BaseCapability> CreateCapabilitiesDefaults(CapabilityTypes capabilityTypes);
    }
}
