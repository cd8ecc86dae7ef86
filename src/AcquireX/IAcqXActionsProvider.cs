/*
 * Declares lookups of pre- and post-action names by sample type and matrix flag, plus the
 * parameter names of an action detail.
 */
using System.Collections.Generic;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXActionsProvider
    {
        string GetPreActionName(int sampleType, bool isMatrix, List<ActionInfo> actionInfos);

        string GetPostActionName(int sampleType, bool isMatrix, List<ActionInfo> actionInfos);

        List<string> GetAllParameterNames(ActionDetail actionDetail);
    }
}
