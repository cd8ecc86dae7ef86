using Newtonsoft.Json;
using BrimerelFisher.UXLibrary.Common.Logging;

namespace BrimerelFisher.Xcalibur.Service.Contract.Application
{
    /// <summary>
    /// The user settings
    /// </summary>
    public interface IUserSettings
    {
        /// <summary>
        /// True if the XCal UI must use large icons
        /// </summary>
        bool ShowLargeIcons { get; set; }

        /// <summary>
        /// The user labels
        /// </summary>
        string[] UserLabels { get; set; }

        /// <summary>
        /// Save the user settings to disk.
        /// </summary>
        /// <param name="force">if true, this will cause a save to the user setting file even if no change is detected.</param>
        void Save(bool force);

        /// <summary>
        /// Load the user settings
        /// </summary>
        /// <param name="logger">The CCLogger</param>
        void Load(ILogger logger);

        /// <summary>
        /// Save the user labels or not
        /// </summary>
        [JsonIgnore]
        bool SaveUserLabels { get; set; }

        /// <summary>
        /// Has the same name as the flag in IClientFeatures; this copy is the one stored with the
        /// user settings.
        /// </summary>
        bool EnableXAppStoreAutoUpdate { get; set; }
    }
}
