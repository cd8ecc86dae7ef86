/*
 * Immutable audit entry naming what changed, its new data as text and the change type; ModifyYesNo
 * builds a Modify entry that renders a boolean as Yes or No.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel.Auditing
{
    public struct AuditItem
    {
        public AuditItem(string itemChanged, string data, string type)
        {
            ItemChanged = itemChanged;
            Data = data;
            Type = type;
        }

        public string ItemChanged { get; }
        public string Data { get; }
        public string Type { get; }

        public static AuditItem ModifyYesNo(string itemChanged, bool newValue)
        {
            return new AuditItem(itemChanged, newValue ? "Yes" : "No", @"Modify");
        }
    }
}
