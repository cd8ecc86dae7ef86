// Stand-in for an outside assembly of the program: the sample row that it hands in.
using BrimerelFisher.CommonCore.Data.Interfaces;

namespace BrimerelFisher.CommonCore.Data.Business
{
    public class SampleInformation : ISampleInformation
    {
        public string Barcode { get; set; }

        public BarcodeStatusType BarcodeStatus { get; set; }

        public string CalibrationFile { get; set; }

        public string CalibrationLevel { get; set; }

        public string Comment { get; set; }

        public double DilutionFactor { get; set; }

        public double InjectionVolume { get; set; }

        public string InstrumentMethodFile { get; set; }

        public double IstdAmount { get; set; }

        public string Path { get; set; }

        public string ProcessingMethodFile { get; set; }

        public string RawFileName { get; set; }

        public string SampleId { get; set; }

        public string SampleName { get; set; }

        public SampleType SampleType { get; set; }

        public double SampleVolume { get; set; }

        public double SampleWeight { get; set; }

        public string[] UserText { get; set; }

        public string Vial { get; set; }
    }
}
