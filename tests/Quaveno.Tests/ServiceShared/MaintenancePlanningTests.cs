/*
 * Covers two models: when a ScheduleDetail node counts as a task, and whether an Instrument read
 * from JSON fills its nested requests, calibrations, standards and measurements.
 */
using System.Linq;
using Newtonsoft.Json;
using Quaveno.Service.Shared.MaintenancePlanning;
using Quaveno.Service.Shared.Metrology;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class MaintenancePlanningTests
    {
        [Fact]
        public void ALeafNodeWithALocationAndAWorkOrderIsATask()
        {
            var node = new ScheduleDetail { InstallationLocal = "Press 2", WorkOrderID = 7 };

            Assert.True(node.IsTask);
            Assert.False(node.IsDirectory);
        }

        [Fact]
        public void AnInstrumentReadFromJsonKeepsItsCollections()
        {
            var instrument = JsonConvert.DeserializeObject<Instrument>(
                "{\"ID\":1,\"Name\":\"PT-101\",\"Requests\":[{\"ID\":5,\"Number\":12,\"Calibrations\":[{\"Standards\":[{\"ID\":8}]}]}],\"Measurements\":[{\"ID\":3}]}");

            // Assert.Single also requires exactly one element at each level: one request, one
            // measurement, one calibration and one standard.
            Assert.Equal(12, Assert.Single(instrument.Requests).Number);
            Assert.Equal(3, Assert.Single(instrument.Measurements).ID);
            Assert.Equal(8, Assert.Single(instrument.Requests.Single().Calibrations.Single().Standards).ID);
        }
    }
}
