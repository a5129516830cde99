using Quaveno.Service.Shared.ProcessDisplay;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class ProcessDisplayTests
    {
        [Fact]
        public void DashboardFollowsItsTagValueAndClampsItJustOutsideTheRange()
        {
            var tag = new Tag { LEU = 0, UEU = 100, Value = 40 };
            var dashboard = new DashboardTagObject { Data = tag };
            Assert.Equal(40, dashboard.EffectiveValue);

            tag.Value = 150;
            Assert.Equal(102.5, dashboard.EffectiveValue);

            tag.Value = -20;
            Assert.Equal(-2.5, dashboard.EffectiveValue);
        }

        [Fact]
        public void DashboardStopsFollowingAReplacedTag()
        {
            var old = new Tag { UEU = 100, Value = 10 };
            var dashboard = new DashboardTagObject { Data = old };
            dashboard.Data = new Tag { UEU = 100, Value = 20 };

            old.Value = 30;

            Assert.Equal(20, dashboard.EffectiveValue);
        }

        [Fact]
        public void UpdateDataCopiesTheLayoutOfAnotherDashboard()
        {
            var dashboard = new DashboardTagObject();

            dashboard.UpdateData(new DashboardTagObject { FontSize = 14, ShowEngUnits = false });
            dashboard.UpdateData("not a dashboard");

            Assert.Equal(14, dashboard.FontSize);
            Assert.False(dashboard.ShowEngUnits);
        }
    }
}
