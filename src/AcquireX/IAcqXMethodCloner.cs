/*
 * Declares cloning of methods for a whole experiment in one call.
 */
using Brimerel.Xcalibur.Common.Models.Experiment;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXMethodCloner
    {
        void Clone(AcqXExperiment experiment);
    }
}
