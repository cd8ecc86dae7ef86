// Stand-in for an outside assembly of the program: the sequence that it hands in.
using System.Collections.Generic;
using BrimerelFisher.CommonCore.Data.Interfaces;

namespace BrimerelFisher.Xcalibur.Sequence.Data
{
    public class SequenceData : ISequenceData
    {
        public string SequenceFileName { get; set; }

        public SequenceInfo Info { get; set; }

        public IList<ISampleInformation> Samples { get; set; }
    }
}
