/*
 * Settings gathered for submitting an experiment: start and shutdown methods, pre and post
 * programs, processing and report switches, row range and device choices. The constructor sets
 * defaults: StartWhenReady and both synchronous flags on, program, processing and report switches
 * off, strings empty, and a fresh ExperimentInstrumentSettingsModel. AcquisitionDevices and
 * RegistryDevices are read-only views computed by extension methods over ConfiguredDeviceList and
 * InstrumentInUseModels.
 */
using System.Collections.Generic;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;

namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    public class ExperimentSettingsModel
    {
        public ExperimentSettingsModel()
        {
            ConfiguredDeviceList = new Dictionary<string, string>();
            SelectedStartInstrumentName = string.Empty;
            StartupInstrumentMethod = string.Empty;
            ShutdownInstrumentMethod = string.Empty;
            PreAcquisitionProgram = string.Empty;
            PostAcquisitionProgram = string.Empty;
            SystemPowerScheme = 0;
            StartWhenReady = true;
            PreAcquisitionSynchronous = true;
            PostAcquisitionSynchronous = true;
            UseQualitativeProcess = false;
            UseQuantitativeProcess = false;
            UsePrograms = false; // default to not using prgorams
            UserName = string.Empty;
            NamedInstConfgSelectedIndex = 0;
            IsAutosamplerInUse = false;
            Priority = false;
            ReportsChecked = false;
            CreateSummary = false;
            ExperimentInstrumentSettingsModel = new ExperimentInstrumentSettingsModel();
            IsAcquireXSubmission = false;
        }

        /// <summary>
        /// Recomputed on every read by ToDeviceNames from ConfiguredDeviceList, so edits to the
        /// dictionary show up without any reassignment.
        /// </summary>
        public string[] AcquisitionDevices
        {
            get { return ConfiguredDeviceList.ToDeviceNames(); }
        }
        public Dictionary<string, string> ConfiguredDeviceList { get; set; }
        public bool AutoProcess { get; set; }
        public bool CreateSummary { get; set; }
        /// <summary>
        /// The constructor does not set EndRowNumber, StartRowNumber, AutoProcess, GenerateReports
        /// or UseQuantitativeSummaryProcess, so they start at 0 or false.
        /// </summary>
        public int EndRowNumber { get; set; }
        public bool GenerateReports { get; set; }
        public bool IsAutosamplerInUse { get; set; }
        public int NamedInstConfgSelectedIndex { get; set; }
        public string PostAcquisitionProgram { get; set; }
        public bool PostAcquisitionSynchronous { get; set; }
        public string PreAcquisitionProgram { get; set; }
        public bool PreAcquisitionSynchronous { get; set; }
        public bool Priority { get; set; }
        public bool ReportsChecked { get; set; }
        public string SelectedStartInstrumentName { get; set; }
        public string ShutdownInstrumentMethod { get; set; }
        public int StartRowNumber { get; set; }
        public string StartupInstrumentMethod { get; set; }
        public bool StartWhenReady { get; set; }
        public int SystemPowerScheme { get; set; }
        public bool UsePrograms { get; set; }
        public bool UseQualitativeProcess { get; set; }
        public bool UseQuantitativeProcess { get; set; }
        public string UserName { get; set; }

        public bool UseQuantitativeSummaryProcess { get; set; }
        public bool IsAcquireXSubmission { get; set; }

        /// <summary>
        /// True when quantitative or qualitative processing is on; UseQuantitativeSummaryProcess is
        /// not counted. Example: both off gives false, and quantitative alone gives true.
        /// </summary>
        public bool AnyDataProcessingChecked
        {
            get { return UseQuantitativeProcess || UseQualitativeProcess; }
        }

        /// <summary>
        /// Get-only, so the instance made in the constructor stays for the model's lifetime and
        /// callers change it in place.
        /// </summary>
        public ExperimentInstrumentSettingsModel ExperimentInstrumentSettingsModel { get; }

        /// <summary>
        /// The constructor does not assign this, so it stays null until a caller sets it.
        /// </summary>
        public IEnumerable<InstrumentInUseModel> InstrumentInUseModels { get; set; }

        /// <summary>
        /// Recomputed on every read by ToRegistryFormat over InstrumentInUseModels, which is null
        /// until a caller assigns it.
        /// </summary>
        public IEnumerable<string> RegistryDevices
        {
            get { return InstrumentInUseModels.ToRegistryFormat(); }
        }
    }
}
