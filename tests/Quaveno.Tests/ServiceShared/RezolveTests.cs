/*
 * Covers Rezolve unit conversion and configuration trees: OneNip thickness must convert with the
 * length factor, and a Configuration whose child points back to it through Parent must survive a
 * JSON round trip.
 */
using System.Linq;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Rezolve;
using Quaveno.Service.Shared.Rezolve.Interfaces;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class RezolveTests
    {
        /// <summary>
        /// This converter returns a distinct factor for each quantity (0.5 for Length, 0.1 for
        /// Stress and 2 otherwise), so each converted value shows which factor was applied.
        /// </summary>
        class MetricToImperial : IConvertUnit
        {
            public int Length => 1;
            public int Stress => 2;
            public int Load => 3;
            public double GetFact(int toUnits, int fromUnits, int whichOne) => whichOne == Length ? 0.5 : whichOne == Stress ? 0.1 : 2;
            public double ConvertTempPM(double temp, int toUnits, int fromUnits) => temp;
        }

        [Fact]
        public void ThicknessConvertsAsALength()
        {
            var nip = new OneNip { Units = 1, LineLoad = 10, MinThickness = 4, MaxThickness = 8 };

            nip.ConvertUnit(new MetricToImperial(), 2);

            // LineLoad 10 becomes 20 by the factor 2, and the Length factor 0.5 turns the
            // thicknesses 4 and 8 into 2 and 4. The Stress factor would have given 0.4 and 0.8.
            Assert.Equal(20, nip.LineLoad);
            Assert.Equal(2, nip.MinThickness, 9);
            Assert.Equal(4, nip.MaxThickness, 9);
        }

        [Fact]
        public void ConfigurationTreeWithParentLinksSurvivesAJsonRoundTrip()
        {
            var root = new Configuration { ConfigurationId = 1 };
            root.Children.Add(new Configuration { ConfigurationId = 2, Parent = root });

            var copy = JsonConvert.DeserializeObject<Configuration>(JsonConvert.SerializeObject(root));

            Assert.Equal(2, copy.Children.Single().ConfigurationId);
            // The child's Parent must be the deserialized root itself, so the reference cycle is
            // rebuilt on reading instead of being lost.
            Assert.Same(copy, copy.Children.Single().Parent);
        }
    }
}
