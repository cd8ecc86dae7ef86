namespace BrimerelFisher.Xcalibur.Service.Contract.Application
{
    /// <summary>
    /// General features requested by the customer to be enabled (most likely interim).
    /// </summary>
    public interface IClientFeatures
    {
        /// <summary>
        /// Hide the monitoring view from the 'monitors' menu. The monitoring view on the right will no be
        /// displayed.
        /// </summary>
        bool HideMonitorView { get; }

        /// <summary>
        /// Show the LC panel on the right of the Acquire spectra view
        /// </summary>
        bool ShowLcPanel { get; }

        /// <summary>
        /// Show the default gatehead sequence grid columns e.g. sip volume
        /// </summary>
        bool ShowDefaultGhSequenceGridColumns { get; }

        /// <summary>
        /// Show gatehead in the different menu items
        /// </summary>
        bool ShowGhMenuItems { get; }

        /// <summary>
        /// Gaehead download icons for SIP connectivty
        /// </summary>
        bool ShowGhDownloadIcons { get; }

        /// <summary>
        /// Show gatehead recent methods
        /// </summary>
        bool ShowGhRecentMethods { get; }

        /// <summary>
        /// Show the instrument setup chevron
        /// </summary>
        bool ShowInstrumentSetupChevron { get; }

        /// <summary>
        /// Show the sequence setup chevron
        /// </summary>
        bool ShowSequenceSetupChevron { get; }

        /// <summary>
        /// Show the restart acquisition toolbar item
        /// </summary>
        bool ShowRestartAcqToolBar { get; }

        /// <summary>
        /// Shows AcquireX
        /// </summary>
        bool ShowAcquireXItems { get; }

        /// <summary>
        /// Gets/Sets whether the X-App store should auto-update (silent install)
        /// </summary>
        bool EnableXAppStoreAutoUpdate { get; set; }
    }
}
