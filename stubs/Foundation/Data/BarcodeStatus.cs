// Stand-in for an outside assembly of the program: the members that src/ switches on or names.
namespace BrimerelFisher.Foundation.Data
{
    public enum BarcodeStatus
    {
        BarcodeOk,
        BarcodeNone,
        BarcodeInvalid,
        BarcodeMismatch,
        BarcodeError
    }
}
