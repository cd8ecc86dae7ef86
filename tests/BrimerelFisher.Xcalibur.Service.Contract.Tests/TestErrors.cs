using BrimerelFisher.Xcalibur.Service.Contract.DataModel;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    /// <summary>
    /// An error holder derived from SvcErrors, as the services that use it are.
    /// </summary>
    internal sealed class TestErrors : SvcErrors
    {
    }
}
