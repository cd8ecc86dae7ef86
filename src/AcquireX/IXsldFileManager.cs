/*
 * Declares turning an AcquireX experiment and its submission settings into a submittable
 * experiment, and finding experiment templates in given folders.
 */
using System;
using Brimerel.Xcalibur.Common.Models.Experiment;
using BrimerelFisher.Xcalibur.AcquireX.Contracts.Model;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;

namespace BrimerelFisher.Xcalibur.Service.Contract.AcquireX
{
    public interface IXsldFileManager
    {
        /// <summary>
        /// Takes the supported family, device and model strings; the JSON action details default to
        /// an empty string when omitted.
        /// </summary>
        AcqXExperiment BuildExperimentForSubmit(AcquireXExperiment experiment,
            AcquireXSubmissionSettings settings, string supportedFamily, string supportedDevice,
            string supportedModel, string jsonActionDetails = "");


        /// <summary>
        /// Searches by experiment folder, shared folder, current study name and workflow template
        /// name, returning two string arrays in a tuple.
        /// </summary>
        Tuple<string[], string[]> GetExperimentTemplates(string experimentFolderPath,
             string sharedFolderPath, string currentStudyName, string workflowTemplateName);
    }
}
