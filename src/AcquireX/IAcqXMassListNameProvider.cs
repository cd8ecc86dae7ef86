/*
 * Declares lookups of a current and a next mass list name for a sample type, matrix flag and
 * sample id.
 */
using System.Collections.Generic;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXMassListNameProvider
    {
        string GetName(int sampleType, bool isMatrix, string sampleId, List<ApiInfo> massListNameInfos);

        string GetNextName(int sampleType, bool isMatrix, string sampleId, List<ApiInfo> massListNameInfos);
    }
}
