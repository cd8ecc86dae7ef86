// Stand-in for an outside assembly of the program: one sample row of the acquisition.
using System;

namespace BrimerelFisher.Foundation.Data
{
    public class Sample
    {
        public Guid Id { get; set; }

        public string Barcode { get; set; }

        public BarcodeStatus BarcodeStatus { get; set; }

        public string CalibrationFileName { get; set; }

        public string Level { get; set; }

        public string Comment { get; set; }

        public double DilutionFactor { get; set; }

        public double InjectionVolume { get; set; }

        public string InstrumentMethodFileName { get; set; }

        public bool IsShutDownMethod { get; set; }

        public bool IsStartUpMethod { get; set; }

        public double IstdAmount { get; set; }

        public string Path { get; set; }

        public string ProcessingMethodFileName { get; set; }

        public string RawFileName { get; set; }

        public int Revision { get; set; }

        public string SampleId { get; set; }

        public string SampleName { get; set; }

        public SampleType SampleType { get; set; }

        public double SampleVolume { get; set; }

        public double SampleWeight { get; set; }

        public string[] UserText { get; set; }

        public string Vial { get; set; }
    }
}
