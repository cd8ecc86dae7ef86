using Brimerel.Xcalibur.Common.Models.GatesheadConfiguration;

namespace BrimerelFisher.Xcalibur.Service.Contract.Application
{
    /// <summary>
    /// The Xcal system model.
    /// </summary>
    public interface ISystemModel
    {
        /// <summary>
        /// Raised when the system model has changed.
        /// </summary>
        event System.EventHandler ModelChanged;

        /// <summary>
        /// Gathesead configuration with standby information.
        /// </summary>
        GatesheadConfigurationResponse GatesheadConfiguration { get; }

        /// <summary>
        /// The gatehead card is either inserted in the card reader or intergated into the instrument.
        /// </summary>
        bool IsGatesheadCardInserted { get; }

        /// <summary>
        /// Features ON/OFF client wants to have.
        /// </summary>
        IClientFeatures ClientFeatures { get; }

        /// <summary>
        /// Lets callers raise ModelChanged after changing state the model exposes.
        /// </summary>
        void TriggerModelChanged();
    }
}
