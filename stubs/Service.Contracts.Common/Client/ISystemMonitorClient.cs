// Stand-in for an outside assembly of the program: src/ only names this type.
namespace Brimerel.Xcalibur.Service.Contracts.Common.Client
{
    public interface ISystemMonitorClient
    {
    }
}
