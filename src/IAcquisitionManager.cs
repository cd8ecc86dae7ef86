/*
 * Contract for a client of the acquisition host. It covers connecting, device status and run
 * state, submitting, queuing and removing sequences and samples, and start, stop, pause and
 * resume. It also covers the last-used file paths and events for connection, errors and service
 * state. Many queries return Tasks, while connection, submission and device-mode calls are
 * synchronous.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Common.Models.DeviceSystem.Constants;
using Brimerel.Xcalibur.Common.Models.DeviceSystem.Models;
using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.SequenceData.Models;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;
using BrimerelFisher.Xcalibur.Sequence.Data;

namespace BrimerelFisher.Xcalibur.Service.Contract
{
    /// <summary>
    /// Provides common functionality to access the instrument acquisition hosting process
    /// </summary>
    public interface IAcquisitionManager
    {
        #region Properties

        string ActiveNamedInstrumentConfiguration { get; }

        bool AnyConfiguredDevices { get; }

        string InProcessSeqFile { get; set; }

        bool IsConnected { get; }

        string LastCompletedRawFile { get; set; }

        string LastCompletedSeqFile { get; set; }

        string LastReprocessedSeqFile { get; set; }

        string LastUsedInstrumentMethodFile { get; set; }

        string DeviceErrorMessage { get; set; }

        AcquisitionSequenceInfo CurrentAcquisitionSeqInfo { get; set; }

        #endregion

        #region Events

        event EventHandler<string> RequestConnectFinishedNotification;

        event EventHandler<string> RequestShowErrorMessage;

        #endregion

        #region Methods

        /// <summary>
        /// Returns nothing, so callers learn the outcome only through IsConnected or the events
        /// above.
        /// </summary>
        void ConnectToAcquisitionService(TimeSpan timeout);

        string[] GetInstalledDeviceNames();

        void DisconnectFromAcquisitionService();
        Task<string> GetConfiguredAutosamplerDevice();
        Task<IList<DeviceDetailStatus>> GetDeviceStatusInfo(string namedInstrumentConfiguration);
        /// <summary>
        /// Defaults to refresh true and an empty instrument name, so a call with no arguments asks
        /// for refreshed state without naming an instrument.
        /// </summary>
        Task<RunStateModelInfo> GetRunStateInfo(bool refresh = true, string instrumentName = "");
        Task<SampleInformationModel> GetSampleInformation(Guid sequenceId, Guid sampleId);
        Task<AcquisitionSequenceInfo> GetSequenceInfo(Guid sequenceId, string instrumentName);
        Task<Guid[]> GetSequenceQueue(string instrumentName = "");
        Task<bool> IsPaused();
        Task<bool> Pause();
        Task<bool> Resume();
        void SetAllDevicesOperationMode(DeviceOperatingModeEnum mode);
        void SetDeviceOperatingMode(string deviceName, DeviceOperatingModeEnum operatingMode);
        Task<bool> Start();
        Task<bool> Stop();
        /// <summary>
        /// Synchronous; the bool is its only result.
        /// </summary>
        bool SubmitSequence(ExperimentSettingsModel experimentSettingsModel, ISequenceData sequenceData,
            string selectedTrayName);
        /// <summary>
        /// Returns the readiness verdict and hands back device statuses through the out array,
        /// which C# requires each implementation to assign on every return path.
        /// </summary>
        bool AreInstrumentsReady(out DeviceDetailStatus[] devicesModelInfo);
        bool AreAnyInstrumentsInError { get; }


        /// <summary>
        /// Same out-array shape as AreInstrumentsReady.
        /// </summary>
        bool AreAnyInstrumentsInStandByOff(out DeviceDetailStatus[] devicesModelInfo);

        /// <summary>
        /// The single and batch removals both take the owning sequence id, and only RemoveSequence
        /// can be awaited.
        /// </summary>
        void RemoveSample(Guid seqId, Guid sampleId);
        void RemoveSamples(Guid seqId, Guid[] sampleIds);
        Task<bool> RemoveSequence(Guid seqId);
        void UpdateTheLastDeviceStatusInfo(DeviceDetailStatus deviceStatus);
        bool IsMsSimulatorConfigured();
        bool IsSiiSimulationConfigured();
        string GetSimSourceDataLocation();
        void MonitorAcquisitionServiceStartEvent(bool isResumedState);
        /// <summary>
        /// Action delegates, unlike the EventHandler events above, so handlers get no sender.
        /// </summary>
        event Action<string> RefreshRestartAcquisitionServiceStatus;
        event Action FoundationServicesStateChanged;
        bool IsMonitorServiceRunning();
        bool IsAcquisitionServicePaused();
        bool IsAcquisitionServiceStopped();

        #endregion Methods
    }
}
