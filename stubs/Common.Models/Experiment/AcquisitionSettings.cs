// Stand-in for an outside assembly of the program: the settings of one acquisition.
using System.Collections.Generic;

namespace Brimerel.Xcalibur.Common.Models.Experiment
{
    public class AcquisitionSettings
    {
        public string[] AcquisitionDevices { get; set; }

        public Dictionary<string, string> ConfiguredDeviceList { get; set; }

        public int StartRowNumber { get; set; }

        public int EndRowNumber { get; set; }

        public bool IsAutosamplerInUse { get; set; }

        public int NamedInstConfgSelectedIndex { get; set; }

        public bool Priority { get; set; }

        public string SelectedStartInstrumentName { get; set; }

        public string ShutdownInstrumentMethod { get; set; }

        public string StartupInstrumentMethod { get; set; }

        public bool StartWhenReady { get; set; }

        public int SystemPowerScheme { get; set; }

        public string UserName { get; set; }

        public string PostAcquisitionProgram { get; set; }

        public bool PostAcquisitionSynchronous { get; set; }

        public string PreAcquisitionProgram { get; set; }

        public bool PreAcquisitionSynchronous { get; set; }

        public bool UseQualitativeProcess { get; set; }

        public bool UseQuantitativeProcess { get; set; }

        public bool GenerateReports { get; set; }

        public bool UsePrograms { get; set; }

        public bool UseQuantitativeSummaryProcess { get; set; }
    }
}
