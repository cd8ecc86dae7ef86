// Stand-in for an outside assembly of the program: one injection of an experiment.
using BrimerelFisher.CommonCore.Data.Interfaces;

namespace Brimerel.Xcalibur.Common.Models.Experiment
{
    public class Injection
    {
        private const int MaxNumberOfUserLabels = 20;

        /// <summary>
        /// Fills the injection from one sample row.
        /// </summary>
        public Injection(ISampleInformation sample)
        {
            Type = sample.SampleType.ToString();
            RawFileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(sample.RawFileName);
            InjExtData = new InjectionExtendedData();
            UserText = new string[MaxNumberOfUserLabels];
        }

        public bool FromLegacySequenceEditor { get; set; }

        public string ExperimentName { get; set; }

        public string Type { get; set; }

        public InjectionExtendedData InjExtData { get; }

        public string RawFileNameWithoutExtension { get; set; }

        public string[] UserText { get; }
    }
}
