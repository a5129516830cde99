/*
 * Checks ProcessDisplay rights: their display labels, and that Remove_Alarms is granted only by
 * its own bit.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Quaveno.Service.Shared.Configuration;
using Xunit;
using ProcessDisplayRights = Quaveno.Service.Shared.Account.Permissions.ProcessDisplay;

namespace Quaveno.Tests.ServiceShared
{
    public class AccountTests
    {
        [Fact]
        public void AccessLevelNamesAreTheirLabels()
        {
            // Reads the Display attribute from the enum field that ToString names. This works only
            // for single named values, because a combined value's ToString names no field.
            string Name(ProcessDisplayRights right) =>
                typeof(ProcessDisplayRights).GetField(right.ToString()).GetCustomAttribute<DisplayAttribute>().GetName();

            Assert.Equal("Guest access", Name(ProcessDisplayRights.Guest_Access));
            Assert.Equal("Remove alarms", Name(ProcessDisplayRights.Remove_Alarms));
        }

        [Fact]
        public void RemovingAlarmsNeedsItsOwnRight()
        {
            // Three rights combined, none of them Remove_Alarms.
            var others = ProcessDisplayRights.Operator_access | ProcessDisplayRights.Edit | ProcessDisplayRights.Developer_access;

            // Module07 carries the ProcessDisplay rights as an int.
            Assert.False(new UserPermission { Module07 = (int)others }.IsAllowed(ProcessDisplayRights.Remove_Alarms));
            Assert.True(new UserPermission { Module07 = (int)(others | ProcessDisplayRights.Remove_Alarms) }.IsAllowed(ProcessDisplayRights.Remove_Alarms));
            // The configuration side agrees: 4 | 32 | 64, which is 100, must not include
            // Remove_Alarms.
            Assert.False(CFG_UsersPermission.GetModuleValue(CFG_UsersPermission.Module.ProcessDisplay, 4 | 32 | 64).HasFlag(CFG_UsersPermission.ProcessDisplay.Remove_Alarms));
        }
    }
}
