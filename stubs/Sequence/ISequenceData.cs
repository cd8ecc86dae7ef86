// Stand-in for an outside assembly of the program: a sequence as it is handed in.
using System.Collections.Generic;
using BrimerelFisher.CommonCore.Data.Interfaces;

namespace BrimerelFisher.Xcalibur.Sequence.Data
{
    public interface ISequenceData
    {
        string SequenceFileName { get; }

        SequenceInfo Info { get; }

        IList<ISampleInformation> Samples { get; }
    }
}
