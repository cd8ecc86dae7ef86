/*
 * Tests ExperimentSettingsModel and its ToAcquisitionSettings conversion into AcquisitionSettings.
 * Scalar settings are copied across, and the device dictionary is copied into a new instance.
 * Other values are derived from the model's own state: AcquisitionDevices from the dictionary's
 * values, AnyDataProcessingChecked from two of the processing flags, and RegistryDevices from the
 * instruments in use.
 */
using System.Collections.Generic;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class ExperimentSettingsModelTests
    {
        [Fact]
        public void ToAcquisitionSettings_CopiesTheSettingsIntoNewCollections()
        {
            var settings = new ExperimentSettingsModel
            {
                StartRowNumber = 2,
                EndRowNumber = 9,
                UserName = "analyst",
                StartWhenReady = false,
                UseQuantitativeSummaryProcess = true,
                SystemPowerScheme = 1
            };
            // Keys and values differ on purpose, so the later assertion shows that
            // AcquisitionDevices takes the values ("LC Pump", "Mass Spec"), not the keys ("Pump",
            // "MS").
            settings.ConfiguredDeviceList.Add("Pump", "LC Pump");
            settings.ConfiguredDeviceList.Add("MS", "Mass Spec");

            var result = settings.ToAcquisitionSettings();

            Assert.Equal(2, result.StartRowNumber);
            Assert.Equal(9, result.EndRowNumber);
            Assert.Equal("analyst", result.UserName);
            Assert.False(result.StartWhenReady);
            // PreAcquisitionSynchronous is never set on the model, yet the result is true, so the
            // model's default or the conversion supplies true for it.
            Assert.True(result.PreAcquisitionSynchronous);
            Assert.True(result.UseQuantitativeSummaryProcess);
            Assert.Equal(1, result.SystemPowerScheme);
            // The values come out in the order they were added, which gives the two names in this
            // array.
            Assert.Equal(new[] { "LC Pump", "Mass Spec" }, result.AcquisitionDevices);
            Assert.Equal(settings.ConfiguredDeviceList, result.ConfiguredDeviceList);
            // The contents are equal but the instances differ, so a later change to either
            // dictionary does not reach the other.
            Assert.NotSame(settings.ConfiguredDeviceList, result.ConfiguredDeviceList);
        }

        [Fact]
        public void AcquisitionDevices_AreTheValuesOfTheConfiguredDeviceList()
        {
            var settings = new ExperimentSettingsModel();
            // The property is replaced after construction, and AcquisitionDevices still reflects
            // the new dictionary. So it is read from the current dictionary, not fixed when the
            // model is built.
            settings.ConfiguredDeviceList = new Dictionary<string, string> { { "AS", "Autosampler" } };

            Assert.Equal(new[] { "Autosampler" }, settings.AcquisitionDevices);
        }

        /// <summary>
        /// Row one has only the qualitative flag set, row two only the quantitative flag. Row three
        /// sets the summary, reports and auto-process flags but neither main flag, and expects
        /// false.
        /// </summary>
        [Theory]
        [InlineData(true, false, false, true)]
        [InlineData(false, true, false, true)]
        [InlineData(false, false, true, false)]
        public void AnyDataProcessingChecked_CountsOnlyQualitativeAndQuantitative(
            bool qualitative, bool quantitative, bool others, bool expected)
        {
            var settings = new ExperimentSettingsModel
            {
                UseQualitativeProcess = qualitative,
                UseQuantitativeProcess = quantitative,
                UseQuantitativeSummaryProcess = others,
                GenerateReports = others,
                AutoProcess = others
            };

            Assert.Equal(expected, settings.AnyDataProcessingChecked);
        }

        [Fact]
        public void RegistryDevices_ListsNameAndYesNoPairs()
        {
            var settings = new ExperimentSettingsModel();
            // A new model gives an empty sequence, not null: Assert.Empty throws on null.
            Assert.Empty(settings.RegistryDevices);

            settings.InstrumentInUseModels = new[]
            {
                new InstrumentInUseModel { Name = "Pump", InUse = true },
                new InstrumentInUseModel { Name = "MS", InUse = false }
            };

            // Each instrument adds two entries, its name and then "Yes" or "No" from InUse, in
            // array order. Two instruments therefore give four strings.
            Assert.Equal(new[] { "Pump", "Yes", "MS", "No" }, settings.RegistryDevices);
        }
    }
}
