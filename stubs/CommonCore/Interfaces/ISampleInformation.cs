// Stand-in for an outside assembly of the program: one sample row of a sequence.
using BrimerelFisher.CommonCore.Data.Business;

namespace BrimerelFisher.CommonCore.Data.Interfaces
{
    public interface ISampleInformation
    {
        string Barcode { get; }

        BarcodeStatusType BarcodeStatus { get; }

        string CalibrationFile { get; }

        string CalibrationLevel { get; }

        string Comment { get; }

        double DilutionFactor { get; }

        double InjectionVolume { get; }

        string InstrumentMethodFile { get; }

        double IstdAmount { get; }

        string Path { get; }

        string ProcessingMethodFile { get; }

        string RawFileName { get; }

        string SampleId { get; }

        string SampleName { get; }

        SampleType SampleType { get; }

        double SampleVolume { get; }

        double SampleWeight { get; }

        string[] UserText { get; }

        string Vial { get; }
    }
}
