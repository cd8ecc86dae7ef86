/*
 * Tests ToExperiment, which builds an experiment from a sequence's file path, its header info and
 * a range of its sample rows. The file name becomes the experiment name and its folder becomes the
 * storage folder. The header labels are padded into a fixed-size label array. Each selected row
 * becomes one injection marked as coming from the legacy sequence editor.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrimerelFisher.CommonCore.Data.Business;
using BrimerelFisher.CommonCore.Data.Interfaces;
using BrimerelFisher.Xcalibur.Sequence.Data;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class SequenceExtensionsTests
    {
        [Fact]
        public void ToExperiment_BuildsOneInjectionPerRowInTheRange()
        {
            // Path.Combine makes the separators match the platform, so the folder assertion below
            // holds on any OS.
            var path = Path.Combine("data", "study", "run1.sld");
            var sequence = new SequenceData
            {
                SequenceFileName = path,
                Info = new SequenceInfo
                {
                    Bracket = (BracketType)2,
                    UserLabel = new[] { "Study", "Client" },
                    UserPrivateLabel = new[] { "Private" }
                },
                Samples = new List<ISampleInformation>
                {
                    new SampleInformation { RawFileName = "r0" },
                    new SampleInformation
                    {
                        RawFileName = "r1",
                        SampleType = SampleType.QualityControl,
                        BarcodeStatus = BarcodeStatusType.BarcodeInvalid,
                        Comment = "checked",
                        DilutionFactor = 2,
                        UserText = new[] { "u0", "u1" }
                    },
                    new SampleInformation { RawFileName = "r2", UserText = new string[0] },
                    new SampleInformation { RawFileName = "r3" }
                }
            };

            // With four rows r0 to r3, the arguments 1 and 2 select r1 and r2, so r0 and r3 are
            // left out.
            var experiment = sequence.ToExperiment(1, 2);

            Assert.Equal("run1.sld", experiment.ExperimentName);
            Assert.Equal(Path.Combine("data", "study"), experiment.StorageFolder);
            Assert.Equal((BracketType)2, experiment.Bracket);
            Assert.Equal(20, experiment.UserLabel.Length);
            // The two user labels fill indexes 0 and 1, and the private label lands at index 5.
            // The gaps and the rest of the 20 entries are empty strings.
            Assert.Equal(new[] { "Study", "Client", "", "", "", "Private", "" }, experiment.UserLabel.Take(7));
            Assert.Equal(2, experiment.Injections.Count);
            var first = experiment.Injections[0];
            Assert.True(first.FromLegacySequenceEditor);
            Assert.Equal("run1.sld", first.ExperimentName);
            // Type and BarcodeStatus are carried as the names of their enum values.
            Assert.Equal("QualityControl", first.Type);
            Assert.Equal("BarcodeInvalid", first.InjExtData.BarcodeStatus);
            Assert.Equal("checked", first.InjExtData.Comment);
            // Level was never set on the row, and it comes out as an empty string.
            Assert.Equal(string.Empty, first.InjExtData.Level);
            Assert.Equal(2, first.InjExtData.DilutionFactor);
            Assert.Equal("r1", first.RawFileNameWithoutExtension);
            Assert.Equal("u1", first.UserText[1]);
            // r2 has an empty UserText array and still becomes an injection.
            Assert.Equal("r2", experiment.Injections[1].RawFileNameWithoutExtension);
        }
    }
}
