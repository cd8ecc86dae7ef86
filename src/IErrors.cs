/*
 * Declares an error message holder with a has-error flag and a clear call.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract
{
    public interface IErrors
    {
        string ErrorMessage { get; set; }

        bool HasError { get; }

        void ClearErrorMessage();
    }
}
