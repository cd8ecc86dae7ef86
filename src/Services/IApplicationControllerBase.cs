using System;
using BrimerelFisher.Xcalibur.Service.Contract.Application;

namespace BrimerelFisher.Xcalibur.Service.Contract.Services
{
    /// <summary>
    /// Supplies a system model and user settings to the shell
    /// </summary>
    public interface IApplicationControllerBase
    {
        /// <summary>
        /// Raised when the application has been initialized
        /// </summary>
        event EventHandler ApplicationInitialized;

        /// <summary>
        /// Raised when the application initialization has failed.
        /// </summary>
        event EventHandler<Exception> ApplicationInitializationError;

        /// <summary>
        /// Raised when the application is enabling
        /// </summary>
        event EventHandler<bool> ApplicationEnabling;

        /// <summary>
        /// The Xcal application-level system model
        /// </summary>
        ISystemModel SystemModel { get; }

        /// <summary>
        /// The Xcal user settings
        /// </summary>
        IUserSettings UserSettings { get; }
    }
}
