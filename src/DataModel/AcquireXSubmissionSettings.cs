using Brimerel.Xcalibur.Common.Models.DeviceSystem.Models;
using Brimerel.Xcalibur.Common.Models.Experiment;

namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    /// <summary>
    /// This class extends the AcquisitionSettings that is used for raw file acquisition.  This class adds the
    /// necessary properties for AcquireX processing.
    /// </summary>
    public sealed class AcquireXSubmissionSettings : AcquisitionSettings
    {
        /// <summary>
        /// Arrays start empty rather than null, so a new instance can be enumerated with no device
        /// data loaded.
        /// </summary>
        public AcquireXSubmissionSettings()
        {
            ConfiguredDeviceInfos = new DeviceDetailStatus[0];
            AvailableInstrumentSettingsModels = new InstrumentInUseModel[0];
            // No start instrument is chosen until one is assigned.
            SelectedStartInstrument = null;
            NewDevicesAvailable = false;
            MissingPreviousDevices = false;
        }

        public DeviceDetailStatus[] ConfiguredDeviceInfos { get; set; }
        public InstrumentInUseModel[] AvailableInstrumentSettingsModels { get; set; }
        public InstrumentInUseModel SelectedStartInstrument { get; set; }
        public bool NewDevicesAvailable { get; set; }
        public bool MissingPreviousDevices { get; set; }
    }
}
