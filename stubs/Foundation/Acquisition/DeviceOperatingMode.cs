// Stand-in for an outside assembly of the program: the members that src/ switches on or names.
namespace BrimerelFisher.Foundation.Acquisition
{
    public enum DeviceOperatingMode
    {
        PowerOff,
        StandBy,
        Operate
    }
}
