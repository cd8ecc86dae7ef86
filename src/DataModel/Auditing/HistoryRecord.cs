/*
 * Plain string record of one audited change: old and new row and value, change type, item, and
 * file name and path. IAuditTrailManager's diff and history methods exchange this type.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel.Auditing
{
    public class HistoryRecord
    {
        public string OldRow { get; set; }
        public string NewRow { get; set; }
        public string ChangeType { get; set; }
        public string ItemChanged { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
    }
}
