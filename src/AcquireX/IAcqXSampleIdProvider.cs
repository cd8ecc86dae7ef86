/*
 * Declares a lookup of an id name by id number and sample type.
 */
using System.Collections.Generic;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXSampleIdProvider
    {
        string GetIdName(int idNumber, int sampleType, List<IdInfo> sampleIdInfos);
    }
}
