/*
 * Declares a lookup of an integer id by sample type and matrix flag.
 */
using System.Collections.Generic;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXBlockProvider
    {
        int GetId(int sampleType, bool isMatrix, List<IdInfo> blockInfos);
    }
}
