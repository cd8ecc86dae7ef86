/*
 * Declares building an extensionless full path name from a sample type, folder, method names, raw
 * file name and naming entries.
 */
using System.Collections.Generic;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IAcqXMethodNameProvider
    {
        string GetFullPathNameWithoutExtension(int sampleType,
            string filePath,
            string blankMethod,
            string ms2Method,
            string rawFileNameWithoutExtension,
            List<MethodNameInfo> methodNameInfos);
    }
}
