/*
 * Tests two parts of the control performance assessment model: the previous and last period
 * lookups on a KPI view each return that period's own value rather than the current one, and a
 * mass update whose key/value settings all hold the keep-current option counts as all-default
 * until only the IAE mode is changed.
 */
using System.Collections.Generic;
using System.Linq;
using Quaveno.Service.Shared.ControlPerformanceAssessment;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Extensions;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class ControlPerformanceAssessmentTests
    {
        [Fact]
        public void ControlUpTimeOfThePreviousAndLastPeriodsIsReadFromTheirOwnValues()
        {
            var kpi = new ViewCpaKpi { NormalControlUpTime = 0.9f, PreviousNormalControlUpTime = 0.8f, LastNormalControlUpTime = 0.7f };

            Assert.Equal(0.8f, kpi.GetPreviousKpiFact(KpiFact.NormalControlUpTime));
            Assert.Equal(0.7f, kpi.GetLastKpiFact(KpiFact.NormalControlUpTime));
        }

        [Fact]
        public void AMassUpdateThatOnlyChangesTheIaeModeIsAChange()
        {
            var configurations = new MassUpdateConfigurations();
            // Reflection sets every KeyValuePair<int, string> property to the keep-current option,
            // so the all-default baseline covers each such property the class declares.
            foreach (var property in typeof(MassUpdateConfigurations).GetProperties().Where(p => p.PropertyType == typeof(KeyValuePair<int, string>)))
                property.SetValue(configurations, MassUpdateConfigurations.KeepCurrentOption);
            Assert.True(configurations.AllConfigurationsInDefaultValue());

            configurations.IaeMode = new KeyValuePair<int, string>(1, "IAE");

            Assert.False(configurations.AllConfigurationsInDefaultValue());
        }
    }
}
