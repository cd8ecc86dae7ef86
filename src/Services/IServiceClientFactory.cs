/*
 * Declares one getter per service client: experiment, GhCard, sequence data, job management,
 * system monitor and detector data.
 */
using Brimerel.Xcalibur.Service.Contracts.Common.Client;

namespace BrimerelFisher.Xcalibur.Service.Contract.Services
{
    public interface IServiceClientFactory
    {
        IExperimentClient GetExperimentClient();

        IGhCardClient GetGhCardClient();

        ISequenceDataClient GetSequenceDataClient();

        IJobManagementClient GetJobManagementClient();

        ISystemMonitorClient GetSystemMonitorClient();

        IDetectorDataClient GetDetectorDataClient();
    }
}
