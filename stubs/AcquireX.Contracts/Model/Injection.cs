// Stand-in for an outside assembly of the program: one row of an injection list.
namespace BrimerelFisher.Xcalibur.AcquireX.Contracts.Model
{
    public class Injection
    {
        public string Name { get; set; }

        public int GroupId { get; set; }

        public string InstMethod { get; set; }

        public string AcquireXSampleType { get; set; }

        public string SampleType { get; set; }

        public string VialPosition { get; set; }

        public double InjVol { get; set; }

        public string Comment { get; set; }

        public bool Matrix { get; set; }

        public int BlankFromIdBlock { get; set; }

        public string InstMethod2 { get; set; }

        public string Details { get; set; }

        public string SequenceItemType { get; set; }
    }
}
