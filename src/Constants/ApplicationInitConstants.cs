namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    /// <summary>
    /// The following values are defined to be used with the ApplicationInitAttribute.
    /// Note that other values must exist for other need or be redefined as necessary.
    /// </summary>
    public static class ApplicationInitConstants
    {
        //
        // *** WARNING ***
        // When adding any new init Startup phase, or starting to use an existing init Startup
        // phase value, put it in the list (sorted in ascending order).
        //

        public const int GhCardController = 100;
        /// <summary>
        /// Values are spaced by 100 so that new phases can fit between existing ones without
        /// renumbering.
        /// </summary>
        public const int ExperimentManager = 200;
        public const int AppLibManager = 300;
        public const int RunStatusModelUpdater = 400;
    }
}
