/*
 * Declares cloning of a method for one injection, given a source location string.
 */
using Brimerel.Xcalibur.Common.Models.Experiment;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXMethodCloneProvider
    {
        void Clone(IInjection injection, string simSourceLocation);
    }
}
