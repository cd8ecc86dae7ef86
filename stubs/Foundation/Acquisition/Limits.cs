// Stand-in for an outside assembly of the program: a lower and an upper limit.
namespace BrimerelFisher.Foundation.Acquisition
{
    public class Limits
    {
        public double LowerLimit { get; set; }

        public double UpperLimit { get; set; }
    }
}
