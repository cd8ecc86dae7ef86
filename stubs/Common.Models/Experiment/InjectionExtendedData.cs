// Stand-in for an outside assembly of the program: the sample data that an injection carries.
namespace Brimerel.Xcalibur.Common.Models.Experiment
{
    public class InjectionExtendedData
    {
        public double DilutionFactor { get; set; }

        public string BarcodeStatus { get; set; }

        public double IstdAmount { get; set; }

        public double SampleVolume { get; set; }

        public double SampleWeight { get; set; }

        public string ProcessingMethodFileName { get; set; }

        public string Barcode { get; set; }

        public string CalibrationFileName { get; set; }

        public string Comment { get; set; }

        public string Level { get; set; }
    }
}
