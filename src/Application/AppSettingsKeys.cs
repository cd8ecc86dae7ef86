namespace BrimerelFisher.Xcalibur.Service.Contract.Application
{
    public class AppSettingsKeys
    {
        /// <summary>
        /// The setting key to be used to describle the GhClientTimeout
        /// </summary>
        public const string GhClientTimeout = nameof(GhClientTimeout);
    }
}
