// Stand-in for an outside assembly of the program: the data that lets a sample be injected again.
using System;

namespace Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.Data
{
    public class ReInjectData : BaseCapabilityData
    {
        public Guid Id { get; set; }

        public int DisplayRowNumber { get; set; }

        public string OriginalRawFileNameWithoutExtension { get; set; }
    }
}
