/*
 * Tests ToInstrumentSettings, which applies a saved dictionary of device name to yes/no flag onto
 * the current instrument list. It also marks the named start instrument as selected. Its bool
 * result reports whether any saved device has no match in the list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class InstrumentDeviceExtensionsTests
    {
        [Fact]
        public void ToInstrumentSettings_MarksTheSavedDevicesAndTheStartInstrument()
        {
            // The saved values differ in case, and "YES" is expected to mark Pump as in use, so
            // the yes check ignores case.
            var saved = new Dictionary<string, string> { { "Pump", "YES" }, { "MS", "no" } };
            var current = new ObservableCollection<InstrumentInUseModel>
            {
                new InstrumentInUseModel { Name = "Pump", IsNewDevice = true },
                new InstrumentInUseModel { Name = "MS", IsNewDevice = true, InUse = true },
                new InstrumentInUseModel { Name = "Detector", IsNewDevice = true }
            };

            var missing = saved.ToInstrumentSettings(current, "MS");

            // Both saved names, Pump and MS, are in the list, so nothing is reported missing.
            Assert.False(missing);
            Assert.True(current[0].InUse);
            Assert.False(current[0].Selected);
            Assert.False(current[0].IsNewDevice);
            // MS started as in use but was saved as "no", so it is cleared. It is still Selected
            // because "MS" is the start-instrument argument.
            Assert.False(current[1].InUse);
            Assert.True(current[1].Selected);
            // Detector has no entry in the saved dictionary, so its new-device flag is left as it
            // was.
            Assert.True(current[2].IsNewDevice);
        }

        [Fact]
        public void ToInstrumentSettings_ReturnsTrueForAMissingSavedDevice()
        {
            var saved = new Dictionary<string, string> { { "Pump", "Yes" }, { "Old detector", "Yes" } };
            var current = new ObservableCollection<InstrumentInUseModel> { new InstrumentInUseModel { Name = "Pump" } };

            // "Old detector" matches nothing in the one-item list, so the call returns true.
            Assert.True(saved.ToInstrumentSettings(current, "Pump"));
        }
    }
}
