using System;
using System.Threading.Tasks;
using Brimerel.Xcalibur.Common.Models.Experiment;
using Brimerel.Xcalibur.Common.Models.Experiment.Capabilities;
using Brimerel.Xcalibur.Common.Models.Experiment.Events;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;
using BrimerelFisher.Xcalibur.Sequence.Data;

namespace BrimerelFisher.Xcalibur.Service.Contract.Experiment
{
    /// <summary>
    /// The experiment manager is specialized in managing experiment.  It parses
    /// values from sequence and merges them into method and prepares experment 
    /// on Chromatography and Instrument data system (CDS). It has a dependency 
    /// on client UI.
    /// </summary>
    public interface IExperimentManager
    {
        /// <summary>
        /// Single event for all experiment notifications; handlers tell kinds apart by the subclass
        /// of the arguments.
        /// </summary>
        event EventHandler<ExperimentEventArgsBase> ExperimentEventRaised;

        /// <summary>
        /// Settable so the owner can supply how the standby-off warning flag is reset.
        /// </summary>
        Action ClearHasShownInstrumentStandbyOffWarning { get; set; }

        /// <summary>
        /// Displays any message or processing needed prior to submitting - e.g. idle timeout.
        /// </summary>
        Task<string> PreSubmit(ISequenceData sequenceData);

        /// <summary>
        /// Submit an experiment.
        /// </summary>
        Task<Tuple<string, string>> Submit(
            ExperimentSettingsModel experimentSettingsModel, ISequenceData cloneSequenceData, string selectedTrayName);

        /// <summary>
        /// Returns the validation message.
        /// </summary>
        string Validate();

        /// <summary>
        /// Dispose service client
        /// </summary>
        void Dispose();

        /// <summary>
        /// Builds the acquisition settings for an AcquireX experiment from the UI settings model.
        /// </summary>
        AcquisitionSettings CreateAcquireXexperimentSettings(
            ExperimentSettingsModel experimentSettingsModel);

        /// <summary>
        /// Returns the experiment for the current job
        /// </summary>
        Task<AcqXExperiment> GetCurrentExperiment();

        /// <summary>
        /// Returns the next job in the ccgate card
        /// </summary>
        Task<string> GetCurrentJob();

        /// <summary>
        /// Returns the current run status of the first experiment in the pipe
        /// </summary>
        Task<ExperimentRunStatusEventArgs> GetCurrentRunStatus();

        /// <summary>
        /// Get an experiment.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <returns>The experiment.</returns>
        Task<AcqXExperiment> GetExperimentByJobId(string jobId);

        /// <summary>
        /// Submit an experiment.
        /// </summary>
        /// <param name="experiment">The AcqX experiment.</param>
        /// <returns>The job id.</returns>
        Task<string> SubmitExperiment(IExperiment experiment);

        /// <summary>
        /// Pauses the job.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        Task<bool> Pause(string jobId);

        /// <summary>
        /// Resumes the job.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <returns></returns>
        Task<bool> Resume(string jobId);

        /// <summary>
        /// Stops the job.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        Task<bool> Stop(string jobId);

        /// <summary>
        /// Delete the job.
        /// </summary>
        /// <param name="jobId">The job id.</param>
        /// <returns></returns>
        Task<bool> Delete(string jobId);

        /// <summary>
        /// Creates a <see cref="SequenceExtensionInfo"/>.
        /// </summary>
        /// <param name="capabilitySet">The capabilities.</param>
        SequenceExtensionInfo CreateSequenceExtensionInfo(CapabilityTypes capabilitySet);
    }
}
