/*
 * Kinds of acquisition queue change: the sequence list, one sample, its status, or a sample being
 * acquired.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public enum AcquisitionQueueUpdateType
    {
        SequenceListChanged,
        SampleChanged,
        SampleStatusChanged,
        SampleIsInAcquiring
    }
}
