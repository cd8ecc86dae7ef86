using BrimerelFisher.Xcalibur.Service.Contract.Constants;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    /// <summary>
    /// This factory is explored by MEF.
    /// </summary>
    public interface IExportImportFactory
    {
        /// <summary>
        /// Returns the manager that reads and writes the given format, CSV or JSON.
        /// </summary>
        IAcquireXExportManager GetAcquireXExportManager(ExportFormat format);
    }
}
