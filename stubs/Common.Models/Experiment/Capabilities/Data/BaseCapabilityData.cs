// Stand-in for an outside assembly of the program: the base of all capability data.
namespace Brimerel.Xcalibur.Common.Models.Experiment.Capabilities.Data
{
    public abstract class BaseCapabilityData
    {
    }
}
