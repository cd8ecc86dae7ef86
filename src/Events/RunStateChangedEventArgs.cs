/*
 * Event data for a run state change, pairing the sample id with its status info, its sequence and
 * the run state alias.
 */
using System;
using Brimerel.Xcalibur.Common.Models.SequenceData;
using Brimerel.Xcalibur.Common.Models.SequenceData.Models;

namespace BrimerelFisher.Xcalibur.Service.Contract.Events
{
    public class RunStateChangedEventArgs : EventArgs
    {
        public Guid SampleId { get; set; }

        public IAcquisitionSampleStatusInfo Sample { get; set; }

        public AcquisitionSequenceInfo Sequence { get; set; }

        public string AcqRunStateAlias { get; set; }
    }
}
