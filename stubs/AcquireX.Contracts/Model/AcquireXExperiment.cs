// Stand-in for an outside assembly of the program: src/ only names this type.
namespace BrimerelFisher.Xcalibur.AcquireX.Contracts.Model
{
    public class AcquireXExperiment
    {
    }
}
