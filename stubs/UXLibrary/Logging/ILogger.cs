// Stand-in for an outside assembly of the program: src/ only names this type.
namespace BrimerelFisher.UXLibrary.Common.Logging
{
    public interface ILogger
    {
    }
}
