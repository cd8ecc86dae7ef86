/*
 * Event data for one acquisition run update: the run event, an optional device message, flags for
 * which sample or sequence boundary, error or operating-mode failure occurred, and the sample and
 * sequence ids involved.
 */
using System;
using System.Collections.Generic;
using Brimerel.Xcalibur.Common.Models.DeviceSystem.Models;
using Brimerel.Xcalibur.Common.Models.Experiment.Constants;

namespace BrimerelFisher.Xcalibur.Service.Contract.Events
{
    public class RunEventUpdateEventArgs : EventArgs
    {
        public RunEventUpdateEventArgs()
        {
            // Starts empty so SetFailedDeviceNames can append without a null check.
            FailedDeviceNames = new List<string>();
        }

        public AcquisitionRunEvent AcqRunEvent { get; set; }

        public DeviceMessage DeviceMessage { get; set; }

        public bool IsSampleStartEvent { get; set; }

        public bool IsSampleCompleteEvent { get; set; }

        public bool IsSequenceStartEvent { get; set; }

        public bool IsSequenceCompleteEvent { get; set; }

        public bool IsEventError { get; set; }

        public bool IsChangeOperatingModeFail { get; set; }

        public string InstrumentMessageString { get; set; }

        public IList<string> FailedDeviceNames { get; set; }

        public Guid SampleId { get; set; }

        public Guid SequenceId { get; set; }

        /// <summary>
        /// Appends rather than replaces, so two calls with ["A"] leave ["A","A"]; a null or empty
        /// source changes nothing. FailedDeviceNames must not have been set to null.
        /// </summary>
        public void SetFailedDeviceNames(List<string> failedDeviceNamesSource)
        {
            if (failedDeviceNamesSource == null || failedDeviceNamesSource.Count <= 0)
            {
                return;
            }

            foreach (string failedDeviceName in failedDeviceNamesSource)
            {
                FailedDeviceNames.Add(failedDeviceName);
            }
        }
    }
}
