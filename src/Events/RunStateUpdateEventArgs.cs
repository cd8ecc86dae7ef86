/*
 * Event data giving the run state as acquisition, post-run and abort flags, plus state strings and
 * sample and sequence ids.
 */
using System;

namespace BrimerelFisher.Xcalibur.Service.Contract.Events
{
    public class RunStateUpdateEventArgs : EventArgs
    {
        public bool IsInAcquisition { get; set; }

        public bool IsPostRun { get; set; }

        public bool IsAbort { get; set; }

        public Guid SampleId { get; set; }

        public Guid SequenceId { get; set; }

        public string RunState { get; set; }

        public string RunStateAlias { get; set; }
    }
}
