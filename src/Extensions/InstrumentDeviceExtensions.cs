/*
 * Moves instrument settings between a saved name-to-flag dictionary, the live observable
 * instrument list and a flat name/flag string sequence.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;

namespace BrimerelFisher.Xcalibur.Service.Contract.Extensions
{
    public static class InstrumentDeviceExtensions
    {
        /// <summary>
        /// Returns only the dictionary's values, in its enumeration order; keys are dropped.
        /// </summary>
        public static string[] ToDeviceNames(this Dictionary<string, string> devices)
        {
            var deviceNames = new string[devices.Count];
            devices.Values.CopyTo(deviceNames, 0);

            return deviceNames;
        }

        /// <summary>
        /// Applies saved in-use flags to matching instruments and reports whether any saved device
        /// is absent from the current list.
        /// </summary>
        public static bool ToInstrumentSettings(this Dictionary<string, string> previousDevices, ObservableCollection<DataModel.InstrumentInUseModel> currentInstruments, string startInstrumentName)
        {
            int missingDevices = previousDevices.Count;

            foreach (var savedDevice in previousDevices)
            {
                foreach (var currentDevice in currentInstruments)
                {
                    if (savedDevice.Key.Equals(currentDevice.Name))
                    {
                        // Only "yes" in any letter case, such as "Yes" or "YES", marks the device
                        // in use; "y" or "true" do not. Values must be non-null.
                        currentDevice.InUse = savedDevice.Value.ToLower().Equals("yes");
                        currentDevice.Selected = startInstrumentName.Equals(currentDevice.Name);
                        currentDevice.IsNewDevice = false;
                        missingDevices--;
                        break;
                    }
                }
            }

            // Three saved devices with two matched leaves 1, so true is returned.
            return missingDevices > 0;
        }

        /// <summary>
        /// Flattens to alternating entries, such as "LC", "Yes", "MS", "No"; null input gives an
        /// empty list.
        /// </summary>
        public static IEnumerable<string> ToRegistryFormat(this IEnumerable<InstrumentInUseModel> instruments)
        {
            IList<string> result = new List<string>();
            if (instruments == null)
            {
                return result;
            }

            foreach (var instrument in instruments)
            {
                result.Add(instrument.Name);
                result.Add(instrument.InUse ? "Yes" : "No");
            }

            return result;
        }
    }
}
