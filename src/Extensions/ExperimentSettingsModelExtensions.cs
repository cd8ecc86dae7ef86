/*
 * Copies an experiment settings model into a new AcquisitionSettings. The device array and
 * configured-device dictionary are rebuilt as new containers, so adding or replacing entries in
 * one does not affect the other. All other settings are assigned one by one.
 */
using Brimerel.Xcalibur.Common.Models.Experiment;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;

namespace BrimerelFisher.Xcalibur.Service.Contract.Extensions
{
    public static class ExperimentSettingsModelExtensions
    {
        /// <summary>
        /// settings, its AcquisitionDevices array and its ConfiguredDeviceList must be non-null, or
        /// a NullReferenceException is thrown before anything is returned.
        /// </summary>
        public static AcquisitionSettings ToAcquisitionSettings(this ExperimentSettingsModel settings)
        {
            var result = new AcquisitionSettings
            {
                AcquisitionDevices = new string[settings.AcquisitionDevices.Length],
            };

            // Element-wise copy into a new array of equal length.
            for (int i = 0; i < settings.AcquisitionDevices.Length; i++)
            {
                result.AcquisitionDevices[i] = settings.AcquisitionDevices[i];
            }

            result.ConfiguredDeviceList = new System.Collections.Generic.Dictionary<string, string>();
            // Each key is looked up and added to a new Dictionary, so the result owns its own
            // mapping.
            foreach (var key in settings.ConfiguredDeviceList.Keys)
            {
                result.ConfiguredDeviceList.Add(key, settings.ConfiguredDeviceList[key]);
            }

            // Plain assignments; a setting added to either model must also be added here, or it
            // stays at its default in the result.
            result.StartRowNumber = settings.StartRowNumber;
            result.EndRowNumber = settings.EndRowNumber;
            result.IsAutosamplerInUse = settings.IsAutosamplerInUse;
            result.NamedInstConfgSelectedIndex = settings.NamedInstConfgSelectedIndex;
            result.Priority = settings.Priority;
            result.SelectedStartInstrumentName = settings.SelectedStartInstrumentName;
            result.ShutdownInstrumentMethod = settings.ShutdownInstrumentMethod;
            result.StartupInstrumentMethod = settings.StartupInstrumentMethod;
            result.StartWhenReady = settings.StartWhenReady;
            result.SystemPowerScheme = settings.SystemPowerScheme;
            result.UserName = settings.UserName;
            result.PostAcquisitionProgram = settings.PostAcquisitionProgram;
            result.PostAcquisitionSynchronous = settings.PostAcquisitionSynchronous;
            result.PreAcquisitionProgram = settings.PreAcquisitionProgram;
            result.PreAcquisitionSynchronous = settings.PreAcquisitionSynchronous;
            result.UseQualitativeProcess = settings.UseQualitativeProcess;
            result.UseQuantitativeProcess = settings.UseQuantitativeProcess;
            result.GenerateReports = settings.GenerateReports;
            result.UsePrograms = settings.UsePrograms;
            result.UseQuantitativeSummaryProcess = settings.UseQuantitativeSummaryProcess;

            return result;
        }
    }
}
