/*
 * Tests how SampleInformation rows become acquisition Samples, along with deep copies, status
 * mapping and display strings. ConvertSample copies the row's fields and turns unset strings into
 * empty ones. It sizes UserText to twenty entries and keeps re-inject data as type-named JSON in
 * entry 19, adding to any JSON already there. The remaining tests cover DeepCopy of both sample
 * types and the enum-to-text conversions.
 */
using System;
using System.Linq;
using Brimerel.Xcalibur.Common.Models.Experiment.Capabilities;
using Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.Data;
using Brimerel.Xcalibur.Common.Models.Experiment.Constants;
using Brimerel.Xcalibur.Common.Models.Extensions;
using BrimerelFisher.CommonCore.Data.Business;
using BrimerelFisher.Foundation.Acquisition;
using BrimerelFisher.Foundation.Data;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;
using Xunit;
using BusinessSampleType = BrimerelFisher.CommonCore.Data.Business.SampleType;
using SampleType = BrimerelFisher.Foundation.Data.SampleType;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class SampleExtensionsTests
    {
        [Fact]
        public void ConvertSample_CopiesTheRowAndStoresItsReInjectData()
        {
            var info = new SampleInformation
            {
                SampleName = "Blank 1",
                RawFileName = "blank01",
                SampleType = BusinessSampleType.StandardBracketEnd,
                BarcodeStatus = BarcodeStatusType.BarcodeMismatch,
                InjectionVolume = 2.5
            };

            // The argument 4 is the display row number, and it is expected back in the stored
            // ReInjectData.
            var sample = info.ConvertSample(4);

            Assert.Equal("Blank 1", sample.SampleName);
            Assert.Equal(SampleType.StandardBracketEnd, sample.SampleType);
            Assert.Equal(BarcodeStatus.BarcodeMismatch, sample.BarcodeStatus);
            Assert.Equal(2.5, sample.InjectionVolume);
            // Vial and Comment were never set on the source row, yet they come out as empty
            // strings rather than null.
            Assert.Equal(string.Empty, sample.Vial);
            Assert.Equal(string.Empty, sample.Comment);
            // The source had no UserText, but the result still has exactly 20 entries, with the
            // last one, index 19, holding the extension JSON.
            Assert.Equal(20, sample.UserText.Length);
            var reInject = Assert.IsType<ReInjectData>(
                Assert.Single(JsonTypeNameSerializer.Deserialize<SampleExtensionInfo>(sample.UserText[19]).CapabilityData));
            Assert.Equal(4, reInject.DisplayRowNumber);
            // The raw file name "blank01" is kept as the original raw file name without extension,
            // so a later re-injection can refer back to it.
            Assert.Equal("blank01", reInject.OriginalRawFileNameWithoutExtension);
        }

        [Fact]
        public void ConvertSample_KeepsTheJsonAlreadyInColumn19()
        {
            var earlier = new SampleExtensionInfo();
            earlier.AddCapabilityData(new ReInjectData { DisplayRowNumber = 1 });
            var userText = new string[20];
            // Column 19 already holds JSON with row 1, which checks that conversion adds to the
            // existing capability list instead of overwriting it.
            userText[19] = JsonTypeNameSerializer.Serialize(earlier);

            var sample = new SampleInformation { UserText = userText }.ConvertSample(7);

            var rows = JsonTypeNameSerializer.Deserialize<SampleExtensionInfo>(sample.UserText[19]).CapabilityData
                .Cast<ReInjectData>().Select(d => d.DisplayRowNumber);
            // The order 1 then 7 shows that the new entry is appended after the earlier one.
            Assert.Equal(new[] { 1, 7 }, rows);
        }

        [Fact]
        public void ConvertSample_ThrowsOnAnUnknownBarcodeStatus()
        {
            // 99 is not a defined BarcodeStatusType value, and conversion is expected to reject it
            // rather than pass it through.
            var info = new SampleInformation { BarcodeStatus = (BarcodeStatusType)99 };

            Assert.Throws<ArgumentOutOfRangeException>(() => info.ConvertSample(0));
        }

        [Fact]
        public void DeepCopyOfSample_GivesAnEqualSeparateCopy()
        {
            // UserText holds a null entry so the copy's handling of nulls can be checked.
            var original = new Sample
            {
                Id = Guid.NewGuid(),
                SampleName = "QC",
                Revision = 3,
                SampleType = SampleType.QualityControl,
                UserText = new[] { "a", null }
            };

            var copy = original.DeepCopy();

            Assert.NotSame(original, copy);
            Assert.Equal(original.Id, copy.Id);
            Assert.Equal("QC", copy.SampleName);
            Assert.Equal(3, copy.Revision);
            Assert.Equal(SampleType.QualityControl, copy.SampleType);
            Assert.Equal(string.Empty, copy.Vial);
            Assert.NotSame(original.UserText, copy.UserText);
            // The copy has its own array, and the null entry becomes an empty string.
            Assert.Equal(new[] { "a", string.Empty }, copy.UserText);
            // Calling DeepCopy on a null Sample is expected to return a new Sample, not null and
            // not an exception.
            Assert.NotNull(((Sample)null).DeepCopy());
        }

        [Fact]
        public void DeepCopyOfAcquisitionSample_GoesThroughItsDataContract()
        {
            // Only Id and SampleName are checked after the copy, which the test name says goes
            // through the type's data contract.
            var original = new AcquisitionSample { Id = Guid.NewGuid(), SampleName = "S1" };

            var copy = original.DeepCopy();

            Assert.NotSame(original, copy);
            Assert.Equal(original.Id, copy.Id);
            Assert.Equal("S1", copy.SampleName);
        }

        [Theory]
        [InlineData(SampleStatus.Error, SampleRunStatus.Error)]
        [InlineData(SampleStatus.WaitingToRun, SampleRunStatus.Waiting)]
        [InlineData(SampleStatus.Running, SampleRunStatus.Running)]
        [InlineData((SampleStatus)99, SampleRunStatus.Complete)]
        public void ConvertSampleStatus_MapsEachStatus(SampleStatus status, SampleRunStatus expected)
        {
            Assert.Equal(expected, status.ConvertSampleStatus());
        }

        [Theory]
        [InlineData(SampleType.Blank, "Blank")]
        [InlineData(SampleType.StandardClear, "Std Clear")]
        [InlineData(SampleType.StandardBracketStart, "Std Bracket Start")]
        [InlineData(SampleType.InstrumentMethod, "Instrument method")]
        public void ToDisplayName_GivesTheDisplayString(SampleType type, string expected)
        {
            Assert.Equal(expected, type.ToDisplayName());
        }

        [Theory]
        [InlineData(BusinessSampleType.QualityControl, "QualityControl")]
        [InlineData(BusinessSampleType.StandardUpdate, "Std Update")]
        [InlineData(BusinessSampleType.StandardBracketEnd, "Std Bracket End")]
        public void ToDisplayString_GivesTheDisplayString(BusinessSampleType type, string expected)
        {
            Assert.Equal(expected, type.ToDisplayString());
        }
    }
}
