using BrimerelFisher.Xcalibur.AcquireX.Contracts.Model;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    /// <summary>
    /// An IAcquireXExportManager implementation handles export and import of status
    /// of experiment defined or viewed AcquireX UI.
    /// </summary>
    public interface IAcquireXExportManager
    {
        /// <summary>
        /// Exports an experiment for AcquireX usage. Even if there is an exception, an 
        /// error file will be generated which includes the exception message. The file
        /// will not be returned to client side until the process write the exception to
        /// the error file.
        /// </summary>
        /// <param name="fileName">Full file name to be exported.</param>
        /// <param name="experiment">Definition of the experiment.</param>
        /// <returns>The exception happened in fact, otherwise empty.</returns>
        string ExportExperiment(string fileName, AcquireXExperiment experiment);

        /// <summary>
        /// Import an experiment file.
        /// </summary>
        /// <param name="expType">Format type of the experiment file.</param>
        /// <param name="fileName">Full file name with path.</param>
        /// <param name="error">Error string if there is exception</param>
        /// <returns>An AcquireX experiment, null if there is an exception</returns>
        AcquireXExperiment ImportExperiment(AcquireXExperimentType expType, string fileName, out string error);
    }
}
