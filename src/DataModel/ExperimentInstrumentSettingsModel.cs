/*
 * Holds an experiment's instrument choices: devices available and currently in use, configured
 * device status, the chosen start instrument, and flags for new devices and failed used devices.
 * The constructor creates the three collections empty so that callers can add to them at once.
 * Their public setters still let callers swap in other instances. The two ObservableCollections
 * raise change notifications on add and remove.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Brimerel.Xcalibur.Common.Models.DeviceSystem.Models;

namespace BrimerelFisher.Xcalibur.Service.Contract.DataModel
{
    public class ExperimentInstrumentSettingsModel
    {
        public ExperimentInstrumentSettingsModel()
        {
            AvailableInstrumentSettingsModels = new ObservableCollection<InstrumentInUseModel>();
            CurrentInstrumentSettingsModels = new ObservableCollection<InstrumentInUseModel>();
            ConfiguredDeviceInfos = new List<DeviceDetailStatus>();
        }

        public ObservableCollection<InstrumentInUseModel> AvailableInstrumentSettingsModels { get; set; }
        public IList<DeviceDetailStatus> ConfiguredDeviceInfos { get; set; }
        public ObservableCollection<InstrumentInUseModel> CurrentInstrumentSettingsModels { get; set; }
        public bool NewDevicesAvailable { get; set; }
        public InstrumentInUseModel SelectedStartInstrument { get; set; }
        public bool UsedDevicesFailed { get; set; }
    }
}
