/*
 * Shared limits, key names and header lists for exporting AcquireX experiments. Most keys use
 * nameof, so each string equals its constant's name. The parameter header arrays are built from
 * the key constants, so renaming a key constant changes the header text it contributes. Each
 * header array is an ordered list, and consumers that match columns by position depend on that
 * order.
 */
namespace BrimerelFisher.Xcalibur.Service.Contract.Constants
{
    public static class ExportConstants
    {
        public const int MaxInjections = 200;

        public const int MaxGroups = 25;

        public const string Version = nameof(Version);

        public const string ExperimentType = nameof(ExperimentType);

        public const string ExperimentName = nameof(ExperimentName);

        public const string AcquireXTemplateInjections = nameof(AcquireXTemplateInjections);

        /// <summary>
        /// Unlike the nameof keys around it, this value contains a space and differs from the
        /// constant's name.
        /// </summary>
        public const string AdHocInjections = @"Standard Injections";

        public const string UseNameExtension = nameof(UseNameExtension);

        public const string IsDisplayCommentColumn = nameof(IsDisplayCommentColumn);

        public const string ExperimentParameters = nameof(ExperimentParameters);

        public const string StorageFolder = nameof(StorageFolder);

        public const string Injection = nameof(Injection);

        /// <summary>
        /// The text "Group" differs from the constant's name, so code that looks up by this key
        /// must use the constant rather than its name.
        /// </summary>
        public const string GroupKey = "Group";

        public const string FullScanMethodKey = "FullScanMethod";

        public const string MsnTemplateMethodKey = "MsnTemplateMethod";

        public const string ExclusionIntensityFactorKey = "ExclusionIntensityFactor";

        public const string SelectedPreferredIonsKey = "SelectedPreferredIons";

        public const string ExclusionWindowSecondsKey = "ExclusionWindowSeconds";

        public const string AutomaticallyAddIsotopesKey = "AutomaticallyAddIsotopes";

        public const string ExclusionPeakWindowExtensionKey = "ExclusionPeakWindowExtension";

        public const string InclusionPeakWindowExtensionKey = "InclusionPeakWindowExtension";

        public const string InclusionIntensityFactorKey = "InclusionIntensityFactor";

        public const string ExclusionListIntensityThreshold = "ExclusionListIntensityThreshold";

        public const string InclusionListIntensityThreshold = "InclusionListIntensityThreshold";

        public const string MzTolerance = "MzTolerance";

        public const string ExportSuccess = nameof(ExportSuccess);

        /// <summary>
        /// Injection column names in the order SampleType, Name, Matrix and so on; this differs
        /// from InjectionModelMap's index order and includes Matrix, which that map ignores.
        /// </summary>
        public static string[] InjHeaders = {
            "SampleType", "Name", "Matrix", "InstMethod", "VialPosition", "InjVol",
            "AcquireXSampleType", "Comment"
        };

        /// <summary>
        /// Full list of 13 parameter names, starting with Group; the last three use nameof, which
        /// yields the same text as their values because each value equals its constant name.
        /// </summary>
        public static string[] ParamHeaders = {
            GroupKey, FullScanMethodKey, MsnTemplateMethodKey, ExclusionIntensityFactorKey,
            SelectedPreferredIonsKey, ExclusionWindowSecondsKey,
            AutomaticallyAddIsotopesKey, ExclusionPeakWindowExtensionKey, InclusionPeakWindowExtensionKey,
            InclusionIntensityFactorKey, nameof(ExclusionListIntensityThreshold),
            nameof(InclusionListIntensityThreshold), nameof(MzTolerance)
        };

        /// <summary>
        /// Seven-name subset without Group, SelectedPreferredIons, the inclusion keys or
        /// MzTolerance.
        /// </summary>
        public static string[] IPEParamHeaders =
        {
            FullScanMethodKey, MsnTemplateMethodKey, ExclusionIntensityFactorKey,
            ExclusionWindowSecondsKey,
            AutomaticallyAddIsotopesKey, ExclusionPeakWindowExtensionKey,
            nameof(ExclusionListIntensityThreshold)
        };

        /// <summary>
        /// ParamHeaders without Group and MzTolerance: 11 names in the same relative order.
        /// </summary>
        public static string[] DeepScanParamHeaders = {
            FullScanMethodKey, MsnTemplateMethodKey, ExclusionIntensityFactorKey,
            SelectedPreferredIonsKey, ExclusionWindowSecondsKey, AutomaticallyAddIsotopesKey,
            ExclusionPeakWindowExtensionKey, InclusionPeakWindowExtensionKey,
            InclusionIntensityFactorKey,
            nameof(ExclusionListIntensityThreshold), nameof(InclusionListIntensityThreshold)
        };
    }
}
