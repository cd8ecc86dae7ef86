// Stand-in for an outside assembly of the program: the members that src/ switches on or names.
namespace BrimerelFisher.CommonCore.Data.Business
{
    public enum BarcodeStatusType
    {
        BarcodeOk,
        BarcodeNone,
        BarcodeInvalid,
        BarcodeMismatch,
        BarcodeError
    }
}
