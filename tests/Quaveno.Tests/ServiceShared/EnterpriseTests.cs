/*
 * Checks that a PerformanceKPIPackage read from JSON with the short keys IKE and IpT fills
 * IsKPIEnabled and InterpolationType, keeping -1 unchanged.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Enterprise;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class EnterpriseTests
    {
        [Fact]
        public void AKpiPackageReadsThePreviousValueInterpolation()
        {
            var package = JsonConvert.DeserializeObject<PerformanceKPIPackage>("{\"IKE\":true,\"IpT\":-1}");

            Assert.True(package.IsKPIEnabled);
            Assert.Equal(-1, package.InterpolationType);
        }
    }
}
