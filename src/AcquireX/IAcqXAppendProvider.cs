/*
 * Declares an append check for an id number and sample type over a list of flag entries.
 */
using System.Collections.Generic;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXAppendProvider
    {
        bool IsAppend(int idNumber, int sampleType, List<BoolInfo> appendInfos);
    }
}
