// Stand-in for an outside assembly of the program: src/ only names this type.
namespace Brimerel.Xcalibur.Common.Models.Experiment
{
    public interface IInjection
    {
    }
}
