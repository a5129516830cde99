using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Xunit;
using ProcessDisplayRights = Quaveno.Service.Shared.Account.Permissions.ProcessDisplay;

namespace Quaveno.Tests.ServiceShared
{
    public class AccountTests
    {
        [Fact]
        public void AccessLevelNamesAreTheirLabels()
        {
            // The label comes from the DisplayAttribute on the enum field, not from the member
            // name with its underscore.
            string Name(ProcessDisplayRights right) =>
                typeof(ProcessDisplayRights).GetField(right.ToString()).GetCustomAttribute<DisplayAttribute>().GetName();

            Assert.Equal("Guest access", Name(ProcessDisplayRights.Guest_Access));
            Assert.Equal("Remove alarms", Name(ProcessDisplayRights.Remove_Alarms));
        }
    }
}
