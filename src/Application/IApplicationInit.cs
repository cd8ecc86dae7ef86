using BrimerelFisher.Xcalibur.Service.Contract.Services;
using System.Threading.Tasks;

namespace BrimerelFisher.Xcalibur.Service.Contract.Application
{
    /// <summary>
    /// Modules wishing to perform startup operations should implement this interface
    /// and attach an ApplicationInitAttribute on the Controller and register the 
    /// ApplicationInitializer with the ModuleRegistry.
    /// </summary>
    public interface IApplicationInit
    {
        /// <summary>
        /// IApplicationInit may contain some synchronous tasks and all tasks can 
        /// be done within 1 second by the standard.
        /// </summary>
        void InitCritical(ISystemModel model);

        /// <summary>
        /// IApplicationInit may contain some asynchronous tasks which can take long
        /// time to complete. Applications can run lazily.
        /// </summary>
        Task InitNonCritical(ISystemModel model);
    }
}
