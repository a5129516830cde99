/*
 * Checks vibration series: per-axis data flags, frequency filtering that keeps the axes aligned,
 * and the alert factor's lower bound.
 */
using Quaveno.Service.Shared.ConditionMonitoringSystem;
using System.Linq;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class ConditionMonitoringTests
    {
        [Fact]
        public void EachAxisReportsItsOwnData()
        {
            // The non-generic series. The generic float form below must report axes the same way.
            var axialOnly = new VibrationOrientationSeriesData { Axial = new[] { 1f } };
            Assert.True(axialOnly.HasAxialData);
            Assert.False(axialOnly.HasHorizontalData);

            var horizontalOnly = new VibrationOrientationSeriesData<float> { Horizontal = new[] { 1f } };
            Assert.True(horizontalOnly.HasHorizontalData);
            Assert.False(horizontalOnly.HasAxialData);
        }

        [Fact]
        public void FilteredSpectrumKeepsItsFrequenciesLinedUp()
        {
            // Each axis value lines up by index with the frequency at the same index.
            var fft = new VibrationFFT { Frequencies = new[] { 10f, 20f, 30f }, Axial = new[] { 1f, 2f, 3f }, Horizontal = new[] { 4f, 5f, 6f }, Vertical = new[] { 7f, 8f, 9f } };

            // The predicate tests frequencies. Only 20 and 30 pass, at indexes 1 and 2, so the
            // axis values at those indexes are kept (Axial 2 and 3).
            var filtered = fft.Filter(f => f > 15);

            Assert.Equal(new[] { 20f, 30f }, filtered.Frequencies);
            Assert.Equal(new[] { 2f, 3f }, filtered.Axial);
        }

        [Fact]
        public void ANegativeFactorFailsValidationAndZeroPasses()
        {
            // Starts below the boundary.
            var band = new FrequencyBandDefinitionUpdateDTO { AlertFactor = -1 };

            Assert.NotEmpty(band.ValidateProperty(nameof(band.AlertFactor)).GetErrors(nameof(band.AlertFactor)).Cast<string>());

            band.AlertFactor = 0;
            // Zero is the lowest factor with no errors.
            Assert.Empty(band.ValidateProperty(nameof(band.AlertFactor)).GetErrors(nameof(band.AlertFactor)).Cast<string>());
        }
    }
}
