using Quaveno.Service.Shared.MaintenancePlanning;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class MaintenancePlanningTests
    {
        [Fact]
        public void ALeafNodeWithALocationAndAWorkOrderIsATask()
        {
            // A node with both an InstallationLocal and a WorkOrderID is a task, not a directory.
            var node = new ScheduleDetail { InstallationLocal = "Press 2", WorkOrderID = 7 };

            Assert.True(node.IsTask);
            Assert.False(node.IsDirectory);
        }
    }
}
