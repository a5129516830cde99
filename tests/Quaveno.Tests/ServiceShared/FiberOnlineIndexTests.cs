/*
 * Covers the fiber online index: FactorParameter range defaults across a JSON round trip, the
 * residual-alkaline factor over a window of readings, and the pulp quality index computed from a
 * kappa-number factor.
 */
using System.Dynamic;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.FiberOnlineIndex;
using Quaveno.Service.Shared.Functions.FiberOnlineIndex;
using Quaveno.Service.Shared.Functions.FiberOnlineIndex.Enums;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class FiberOnlineIndexTests
    {
        [Fact]
        public void FactorParameterRangesKeepFollowingTheTagAfterAJsonRoundTrip()
        {
            var parameter = new FactorParameter { Tag = new SimpleTagInfo { EngLow = 0, EngHigh = 10 } };

            var copy = JsonConvert.DeserializeObject<FactorParameter>(JsonConvert.SerializeObject(parameter));
            // Neither range was set, so after the round trip MinRange and MaxRange still follow
            // whichever tag is assigned, here 5 and 50.
            copy.Tag = new SimpleTagInfo { EngLow = 5, EngHigh = 50 };
            Assert.Equal(5, copy.MinRange);
            Assert.Equal(50, copy.MaxRange);

            // Once MinRange is set explicitly it is serialized and survives the round trip, while
            // the unset MaxRange still comes from the tag's EngHigh of 10.
            parameter.MinRange = 2;
            copy = JsonConvert.DeserializeObject<FactorParameter>(JsonConvert.SerializeObject(parameter));
            Assert.Equal(2, copy.MinRange);
            Assert.Equal(10, copy.MaxRange);
        }

        [Fact]
        public void ResidualAlkalineAveragesTheSeriesOverTheWindow()
        {
            // Six residuals of 8 average to 8: -0.2238 * 64 + 2.9167 * 8 - 9.5 = -0.4896.
            var factor = ContributingFactorsFunctions.ResidualAlkaline(new[] { 8d, 8d, 8d, 8d, 8d, 8d }, 0, false, 6);
            Assert.Equal(-0.4896, (double)factor.DeltaYield, 6);
        }

        [Fact]
        public void PulpQualityIndexAddsAPositiveKappaAfterCookingTrend()
        {
            // The factor is an ExpandoObject with only FactorName and DeltaYield, and those two
            // members are all PulpQualityIndex reads from it here.
            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.KappaNumberAfterCooking;
            factor.DeltaYield = 0.6;
            // '±' keeps the trend 0.6/0.12/6 = 0.83333; no shortfall, so 100 + 0.83333 - 14.5.
            Assert.Equal(86.33333, QualityIndexFunctions.PulpQualityIndex(new object[] { factor }), 5);
        }
    }
}
