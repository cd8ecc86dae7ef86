/*
 * Severity categories for messages shown to the user, from warning to program error.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public enum DisplayMessageType
    {
        Warning,
        Information,
        Error,
        ProgramError
    }
}
