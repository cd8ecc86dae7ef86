/*
 * Builds an Experiment from a slice of a legacy sequence. The file path gives the name and folder,
 * and both label tables are merged into one 20-slot array. Each selected sample row becomes an
 * Injection flagged as coming from the legacy sequence editor.
 */
using System;
using System.IO;
using System.Linq;
using Brimerel.Xcalibur.Common.Models.Experiment;
using BrimerelFisher.CommonCore.Data.Business;
using BrimerelFisher.Xcalibur.Sequence.Data;

namespace BrimerelFisher.Xcalibur.Service.Contract.Extensions
{
    public static class SequenceExtensions
    {
        private const int MaxNumberOfUserLabels = 20;

        private const int UserPrivateLabelIndex = 5;

        public static Brimerel.Xcalibur.Common.Models.Experiment.Experiment ToExperiment(this ISequenceData sequence, int startRow, int numRows)
        {
            // ExperimentName keeps the extension: C:\Data\batch.sld gives batch.sld and folder
            // C:\Data.
            var experiment = new Brimerel.Xcalibur.Common.Models.Experiment.Experiment
            {
                ExperimentName = Path.GetFileName(sequence.SequenceFileName),
                StorageFolder = Path.GetDirectoryName(sequence.SequenceFileName),
                Bracket = sequence.Info.Bracket,
                UserLabel = Enumerable.Repeat(string.Empty, MaxNumberOfUserLabels).ToArray()
            };
            // User labels fill from slot 0 and private labels from slot 5, so any user label past
            // slot 4 is overwritten. Both must fit within the 20 slots.
            sequence.Info.UserLabel.CopyTo(experiment.UserLabel, 0);
            sequence.Info.UserPrivateLabel.CopyTo(experiment.UserLabel,
                UserPrivateLabelIndex);

            var injections = sequence.Samples;
            // startRow 2 with numRows 3 gives rows 2, 3 and 4; numRows 0 gives none. Each row must
            // exist in Samples.
            var lastRow = startRow + numRows - 1;

            for (var row = startRow; row <= lastRow; row++)
            {
                var info = injections[row];
                // InjExtData = { ... } sets members on the object the new Injection already holds;
                // it does not assign a new one.
                var injection = new Injection(info)
                {
                    FromLegacySequenceEditor = true,
                    ExperimentName = experiment.ExperimentName, 
                    Type = Enum.GetName(typeof(SampleType), info.SampleType),
                    InjExtData =
                    {
                        DilutionFactor = info.DilutionFactor,
                        BarcodeStatus = Enum.GetName(typeof(BarcodeStatusType), info.BarcodeStatus),
                        IstdAmount = info.IstdAmount,
                        SampleVolume = info.SampleVolume,
                        SampleWeight = info.SampleWeight,
                        ProcessingMethodFileName = info.ProcessingMethodFile ?? string.Empty,
                        Barcode = info.Barcode ?? string.Empty,
                        CalibrationFileName = info.CalibrationFile ?? string.Empty,
                        Comment = info.Comment ?? string.Empty,
                        Level = info.CalibrationLevel ?? string.Empty
                    },
                    RawFileNameWithoutExtension = info.RawFileName
                };
                // Copies from slot 0 of the injection's own table, so the sample's user text must
                // fit there.
                info.UserText.CopyTo(injection.UserText, 0);
                experiment.Injections.Add(injection);
            }

            return experiment;
        }
    }
}
