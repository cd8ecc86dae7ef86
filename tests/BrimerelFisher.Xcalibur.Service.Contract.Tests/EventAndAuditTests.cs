/*
 * Covers two helpers. AuditItem.ModifyYesNo turns a bool into "Yes" or "No" audit data whose type
 * is "Modify". RunEventUpdateEventArgs.SetFailedDeviceNames adds names to the existing
 * FailedDeviceNames list instead of replacing it.
 */
using System.Collections.Generic;
using BrimerelFisher.Xcalibur.Service.Contract.DataModel.Auditing;
using BrimerelFisher.Xcalibur.Service.Contract.Events;
using Xunit;

namespace BrimerelFisher.Xcalibur.Service.Contract.Tests
{
    public class EventAndAuditTests
    {
        [Theory]
        [InlineData(true, "Yes")]
        [InlineData(false, "No")]
        public void ModifyYesNo_GivesYesOrNoWithChangeTypeModify(bool value, string expected)
        {
            var item = AuditItem.ModifyYesNo("Start when ready", value);

            Assert.Equal("Start when ready", item.ItemChanged);
            Assert.Equal(expected, item.Data);
            Assert.Equal("Modify", item.Type);
        }

        [Fact]
        public void SetFailedDeviceNames_AppendsTheNames()
        {
            var args = new RunEventUpdateEventArgs();
            args.FailedDeviceNames.Add("Pump");

            args.SetFailedDeviceNames(new List<string> { "MS", "Detector" });

            // Order is kept: the "Pump" entry that was already there comes first, followed by the
            // given names in the order they were passed.
            Assert.Equal(new[] { "Pump", "MS", "Detector" }, args.FailedDeviceNames);
        }

        [Fact]
        public void SetFailedDeviceNames_LeavesTheListForNullOrEmpty()
        {
            var args = new RunEventUpdateEventArgs();
            args.FailedDeviceNames.Add("Pump");

            // Both null and an empty list leave the existing entries unchanged, so a caller can
            // pass either without checking first.
            args.SetFailedDeviceNames(null);
            args.SetFailedDeviceNames(new List<string>());

            Assert.Equal(new[] { "Pump" }, args.FailedDeviceNames);
        }
    }
}
