using BrimerelFisher.Xcalibur.Service.Contract.Constants;

namespace BrimerelFisher.Xcalibur.Service.Contract.Application
{
    /// <summary>
    /// Controllers that can receive startup actions should expose their InitOrder
    /// by attaching an attribute to their Controller that implements this interface.
    /// This will allow the IApplicationInitializer to determine if and what order to
    /// use when firing the startup action.
    /// Preferred values for the InitOrder property are specified by the 
    /// ApplicationInitConstants. If necessary, other InitOrder values may be used
    /// for specialized purposes.
    /// </summary>
    public interface IApplicationInitAttribute
    {
        /// <summary>
        /// Startup actions are fired in ascending order of this value, so a lower value runs
        /// earlier.
        /// </summary>
        int InitOrder { get; }
    }
}
