// Stand-in for an outside assembly of the program: the members that src/ switches on or names.
namespace Brimerel.Xcalibur.Common.Models.Experiment.Constants
{
    public enum SampleRunStatus
    {
        Waiting,
        Running,
        Complete,
        Error
    }
}
