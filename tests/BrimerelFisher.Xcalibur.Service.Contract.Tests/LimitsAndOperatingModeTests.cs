/*
 * Tests that both limit types keep their lower and upper bounds through Convert. It also tests
 * that an integer system option maps to a device operating mode, with values outside 1 and 2
 * expected to give PowerOff.
 */
using BrimerelFisher.Foundation.Acquisition;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel;
using BrimerelFisher.Xcalibur.Service.Contract.Extensions;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class LimitsAndOperatingModeTests
    {
        [Fact]
        public void Convert_KeepsLowerAndUpperLimits()
        {
            var fromLimits = new Limits { LowerLimit = 0.1, UpperLimit = 25 }.Convert();
            // InjectionVolLimits takes the lower bound first and the upper bound second, as the
            // asserts below confirm.
            var fromVolumes = new InjectionVolLimits(1, 50).Convert();

            Assert.Equal(0.1, fromLimits.LowerLimit);
            Assert.Equal(25, fromLimits.UpperLimit);
            Assert.Equal(1, fromVolumes.LowerLimit);
            Assert.Equal(50, fromVolumes.UpperLimit);
        }

        [Theory]
        [InlineData(1, DeviceOperatingMode.StandBy)]
        [InlineData(2, DeviceOperatingMode.Operate)]
        [InlineData(0, DeviceOperatingMode.PowerOff)]
        [InlineData(3, DeviceOperatingMode.PowerOff)]
        public void ToDeviceOperatingMode_MapsTheSystemOption(int option, DeviceOperatingMode expected)
        {
            Assert.Equal(expected, option.ToDeviceOperatingMode());
        }
    }
}
