// Stand-in for an outside assembly of the program: the header of a sequence.
using BrimerelFisher.CommonCore.Data.Business;

namespace BrimerelFisher.Xcalibur.Sequence.Data
{
    public class SequenceInfo
    {
        public BracketType Bracket { get; set; }

        public string[] UserLabel { get; set; }

        public string[] UserPrivateLabel { get; set; }
    }
}
