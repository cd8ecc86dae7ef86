/*
 * Converts and copies sample records: it makes deep copies of acquisition and foundation samples
 * and turns CommonCore sample information into a foundation Sample. It also maps status, barcode
 * and sample-type enums, and turns sample types into display names. ConvertSample relies on the
 * private enum converters and stores re-injection data as JSON in the last user-text slot.
 * DeepCopy relies on SafeStringCopy and CopyStringTable, so null strings come back as empty ones.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Brimerel.Xcalibur.Common.Models.Extensions;
using BrimerelFisher.CommonCore.Data.Business;
using BrimerelFisher.CommonCore.Data.Interfaces;
using BrimerelFisher.Foundation.Acquisition;
using BrimerelFisher.Foundation.Data;
using BrimerelFisher.Xcalibur.Localization;
using BusinessSampleType = BrimerelFisher.CommonCore.Data.Business.SampleType;
using ExperimentCapabilitiesData = Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.Data;
using Sample = BrimerelFisher.Foundation.Data.Sample;
using SampleStatus = BrimerelFisher.Foundation.Acquisition.SampleStatus;
using SampleType = BrimerelFisher.Foundation.Data.SampleType;

namespace BrimerelFisher.Xcalibur.Service.Contract.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class SampleExtensions
    {
        /// <summary>
        /// Length of the user-text table; ConvertSample creates a fresh table of this size when the
        /// source has none.
        /// </summary>
        private const int MaxNumberOfUserLabels = 20;

        /// <summary>
        /// Last slot of the 20-entry user-text table (20 - 1). It holds serialized sample extension
        /// info instead of user text.
        /// </summary>
        private const int ExtensionInfoColumnIndex = 19;

        /// <summary>
        /// A null sample gives a default one. Otherwise a new instance is rebuilt from the sample's
        /// serialized WCF data contract instead of being copied field by field.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static AcquisitionSample DeepCopy(this AcquisitionSample value)
        {
            if (value == null)
            {
                return new AcquisitionSample();
            }
            else
            {
                return AcquisitionSample.Create(value.SerializedWcfDataContract);
            }
        }

        /// <summary>
        /// Null gives a default Sample. Otherwise each string goes through SafeStringCopy, so a
        /// null string in the source becomes empty in the copy. The user-text array is rebuilt slot
        /// by slot and value fields are assigned directly. UserText must be non-null, or
        /// CopyStringTable throws.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static Sample DeepCopy(this Sample value)
        {
            if (value == null)
            {
                return new Sample();
            }
            else
            {
                return new Sample
                {
                    Barcode = SafeStringCopy(value.Barcode),
                    BarcodeStatus = value.BarcodeStatus,
                    CalibrationFileName = SafeStringCopy(value.CalibrationFileName),
                    Level = SafeStringCopy(value.Level),
                    Comment = SafeStringCopy(value.Comment),
                    DilutionFactor = value.DilutionFactor,
                    InjectionVolume = value.InjectionVolume,
                    InstrumentMethodFileName = SafeStringCopy(value.InstrumentMethodFileName),
                    IsShutDownMethod = value.IsShutDownMethod,
                    IsStartUpMethod = value.IsStartUpMethod,
                    IstdAmount = value.IstdAmount,
                    Path = SafeStringCopy(value.Path),
                    ProcessingMethodFileName = SafeStringCopy(value.ProcessingMethodFileName),
                    RawFileName = SafeStringCopy(value.RawFileName),
                    Revision = value.Revision,
                    SampleId = SafeStringCopy(value.SampleId),
                    SampleName = SafeStringCopy(value.SampleName),
                    SampleType = value.SampleType,
                    SampleVolume = value.SampleVolume,
                    SampleWeight = value.SampleWeight,
                    UserText = CopyStringTable(value.UserText),
                    Vial = SafeStringCopy(value.Vial),
                    Id = value.Id
                };
            }
        }

        /// <summary>
        /// Converts CommonCore Sample Info to a Sample
        /// </summary>
        /// <returns> Sample representation of the sample info </returns>
        [ExcludeFromCodeCoverage]
        public static Sample ConvertSample(this ISampleInformation sampleInfo, int displayRowNum)
        {
            // A null input gives a default Sample with no extension info added.
            if (sampleInfo == null)
            {
                return new Sample();
            }

            // Null strings become empty. The barcode and sample-type converters throw
            // ArgumentOutOfRangeException for values they do not list, so the whole conversion
            // fails on such input.
            var result = new Sample
            {
                Barcode = sampleInfo.Barcode ?? string.Empty,
                BarcodeStatus = ConvertBarcodeStatus(sampleInfo.BarcodeStatus),
                CalibrationFileName = sampleInfo.CalibrationFile ?? string.Empty,
                Comment = sampleInfo.Comment ?? string.Empty,
                DilutionFactor = sampleInfo.DilutionFactor,
                InjectionVolume = sampleInfo.InjectionVolume,
                InstrumentMethodFileName = sampleInfo.InstrumentMethodFile ?? string.Empty,
                IstdAmount = sampleInfo.IstdAmount,
                Level = sampleInfo.CalibrationLevel ?? string.Empty,
                Path = sampleInfo.Path ?? string.Empty,
                ProcessingMethodFileName = sampleInfo.ProcessingMethodFile ?? string.Empty,
                RawFileName = sampleInfo.RawFileName ?? string.Empty,
                SampleId = sampleInfo.SampleId ?? string.Empty,
                SampleName = sampleInfo.SampleName ?? string.Empty,
                SampleType = ConvertSampleType(sampleInfo.SampleType),
                SampleVolume = sampleInfo.SampleVolume,
                SampleWeight = sampleInfo.SampleWeight,
                UserText = sampleInfo.UserText ?? new string[MaxNumberOfUserLabels],
                Vial = sampleInfo.Vial ?? string.Empty
            };

            Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.SampleExtensionInfo extInfo;

            // Slot 19 holds the extension info as JSON; an empty or whitespace slot starts from a
            // fresh object. A supplied UserText with fewer than 20 entries throws
            // IndexOutOfRangeException here.
            if (string.IsNullOrWhiteSpace(result.UserText[ExtensionInfoColumnIndex]))
            {
                extInfo = new Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.SampleExtensionInfo();
            }
            else
            {
                extInfo = JsonTypeNameSerializer.Deserialize<Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.SampleExtensionInfo>(result.UserText[ExtensionInfoColumnIndex]);
            }

            // Records the sample's origin with an empty id. For example, display row 7 with raw
            // file name "run01" stores DisplayRowNumber 7 and OriginalRawFileNameWithoutExtension
            // "run01".
            extInfo.AddCapabilityData(new ExperimentCapabilitiesData.ReInjectData
            {
                Id = Guid.Empty,
                DisplayRowNumber = displayRowNum,
                OriginalRawFileNameWithoutExtension = result.RawFileName
            });

            // Writes the updated info back into slot 19, replacing whatever JSON was there, so the
            // returned sample carries it.
            result.UserText[ExtensionInfoColumnIndex] =
                JsonTypeNameSerializer.Serialize<Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.SampleExtensionInfo>(extInfo);

            return result;
        }

        /// <summary>
        /// Error, WaitingToRun and Running map to Error, Waiting and Running. Every other status is
        /// reported as Complete.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static Brimerel.Xcalibur.Common.Models.Experiment.Constants.SampleRunStatus ConvertSampleStatus(this SampleStatus sampleStatus)
        {
            switch (sampleStatus)
            {
                case SampleStatus.Error:
                    return Brimerel.Xcalibur.Common.Models.Experiment.Constants.SampleRunStatus.Error;
                case SampleStatus.WaitingToRun:
                    return Brimerel.Xcalibur.Common.Models.Experiment.Constants.SampleRunStatus.Waiting;
                case SampleStatus.Running:
                    return Brimerel.Xcalibur.Common.Models.Experiment.Constants.SampleRunStatus.Running;
                default:
                    return Brimerel.Xcalibur.Common.Models.Experiment.Constants.SampleRunStatus.Complete;
            }
        }

        /// <summary>
        /// Unknown, QualityControl, Blank, Instrument and any unlisted value return the enum name.
        /// The standard types return localized strings from SampleTypes, and InstrumentMethod
        /// returns the fixed text "Instrument method".
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static string ToDisplayName(this SampleType value)
        {
            string displayName = value.ToString();

            switch (value)
            {
                case SampleType.Unknown:
                case SampleType.QualityControl:
                case SampleType.Blank:
                case SampleType.Instrument:
                    return displayName;
                case SampleType.StandardClear:
                    return SampleTypes.StdClear;
                case SampleType.StandardUpdate:
                    return SampleTypes.StdUpdate;
                case SampleType.StandardBracket:
                    return SampleTypes.StdBracket;
                case SampleType.StandardBracketStart:
                    return SampleTypes.StdBracketStart;
                case SampleType.StandardBracketEnd:
                    return SampleTypes.StdBracketEnd;
                case SampleType.InstrumentMethod:
                    return "Instrument method";
                default:
                    return displayName;
            }
        }

        /// <summary>
        /// Same mapping as ToDisplayName, but for the CommonCore sample type. This switch has no
        /// InstrumentMethod case, so unlisted values fall back to the enum name.
        /// </summary>
        public static string ToDisplayString(this BusinessSampleType value)
        {
            string displayName = value.ToString();

            switch (value)
            {
                case BusinessSampleType.Unknown:
                case BusinessSampleType.QualityControl:
                case BusinessSampleType.Blank:
                case BusinessSampleType.Instrument:
                    return displayName;
                case BusinessSampleType.StandardClear:
                    return SampleTypes.StdClear;
                case BusinessSampleType.StandardUpdate:
                    return SampleTypes.StdUpdate;
                case BusinessSampleType.StandardBracket:
                    return SampleTypes.StdBracket;
                case BusinessSampleType.StandardBracketStart:
                    return SampleTypes.StdBracketStart;
                case BusinessSampleType.StandardBracketEnd:
                    return SampleTypes.StdBracketEnd;
                default:
                    return displayName;
            }
        }

        /// <summary>
        /// Null becomes an empty string; otherwise string.Copy returns a new string instance with
        /// the same characters.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private static string SafeStringCopy(string original)
        {
            if (original == null)
            {
                return string.Empty;
            }
            else
            {
                return string.Copy(original);
            }
        }

        /// <summary>
        /// Copies slot by slot with SafeStringCopy, so null entries become empty. The array itself
        /// must be non-null, and an empty array gives an empty copy.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private static string[] CopyStringTable(string[] strings)
        {
            int arrayLength = strings.Length;
            string[] copy = new string[arrayLength];

            for (int i = 0; i < arrayLength; i++)
            {
                copy[i] = SafeStringCopy(strings[i]);
            }

            return copy;
        }

        /// <summary>
        /// One-to-one mapping of the five barcode statuses; any other value throws
        /// ArgumentOutOfRangeException naming the parameter.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private static BarcodeStatus ConvertBarcodeStatus(BarcodeStatusType barcode)
        {
            switch (barcode)
            {
                case BarcodeStatusType.BarcodeOk:
                    return BarcodeStatus.BarcodeOk;
                case BarcodeStatusType.BarcodeNone:
                    return BarcodeStatus.BarcodeNone;
                case BarcodeStatusType.BarcodeInvalid:
                    return BarcodeStatus.BarcodeInvalid;
                case BarcodeStatusType.BarcodeMismatch:
                    return BarcodeStatus.BarcodeMismatch;
                case BarcodeStatusType.BarcodeError:
                    return BarcodeStatus.BarcodeError;
                default:
                    throw new ArgumentOutOfRangeException("barcode");
            }
        }

        /// <summary>
        /// Maps the nine listed CommonCore sample types to the same-named foundation ones. Any
        /// other value throws ArgumentOutOfRangeException, which reaches ConvertSample's caller.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private static SampleType ConvertSampleType(this BusinessSampleType type)
        {
            switch (type)
            {
                case BusinessSampleType.Unknown:
                    return SampleType.Unknown;
                case BusinessSampleType.QualityControl:
                    return SampleType.QualityControl;
                case BusinessSampleType.Blank:
                    return SampleType.Blank;
                case BusinessSampleType.StandardClear:
                    return SampleType.StandardClear;
                case BusinessSampleType.StandardUpdate:
                    return SampleType.StandardUpdate;
                case BusinessSampleType.StandardBracket:
                    return SampleType.StandardBracket;
                case BusinessSampleType.StandardBracketStart:
                    return SampleType.StandardBracketStart;
                case BusinessSampleType.StandardBracketEnd:
                    return SampleType.StandardBracketEnd;
                case BusinessSampleType.Instrument:
                    return SampleType.Instrument;
                default:
                    throw new ArgumentOutOfRangeException("type");
            }
        }
    }
}
