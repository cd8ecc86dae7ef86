/*
 * File formats for export, used by IExportImportFactory to choose an export manager.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public enum ExportFormat
    {
        Csv,
        Json
    }
}
