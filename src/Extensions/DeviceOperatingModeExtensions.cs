/*
 * Maps an integer system option onto a device operating mode.
 */
using System.Diagnostics.CodeAnalysis;
using BrimerelFisher.Foundation.Acquisition;

namespace BrimerelFisher.Xcalibur.Service.Contract.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class DeviceOperatingModeExtensions
    {
        public static DeviceOperatingMode ToDeviceOperatingMode(this int systemOption)
        {
            switch (systemOption)
            {
                case 1:
                    return DeviceOperatingMode.StandBy;
                case 2:
                    return DeviceOperatingMode.Operate;
                // Every value other than 1 and 2, such as 0, 3 or -1, maps to PowerOff instead of
                // failing.
                default:
                    return DeviceOperatingMode.PowerOff;
            }
        }
    }
}
