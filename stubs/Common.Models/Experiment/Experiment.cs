// Stand-in for an outside assembly of the program: an experiment and its injections.
using System.Collections.Generic;
using BrimerelFisher.CommonCore.Data.Business;

namespace Brimerel.Xcalibur.Common.Models.Experiment
{
    public class Experiment
    {
        public Experiment()
        {
            Injections = new List<Injection>();
        }

        public string ExperimentName { get; set; }

        public string StorageFolder { get; set; }

        public BracketType Bracket { get; set; }

        public string[] UserLabel { get; set; }

        public List<Injection> Injections { get; }
    }
}
