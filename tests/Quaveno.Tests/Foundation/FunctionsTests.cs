/*
 * Checks the signal filters, the Hilbert transform, the square root of a sum, the KPI and
 * retention formulas and the contributing-factor and pulp-quality calculations against fixed
 * expected values. Each filter test builds the same samples on all three axes with All, runs one
 * processing call and checks one axis to three decimals. The factor tests feed one shared case
 * through two routes: FactorProcessor gets a two-value dose window averaging 27, and the
 * quality-index test passes 27 straight to AlkalineDoseToCooking. Both routes rely on a yield
 * change of -3.6 for that dose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Service.Shared.Functions;
using Quaveno.Service.Shared.Functions.FiberOnlineIndex;
using Quaveno.Service.Shared.Functions.FiberOnlineIndex.Enums;
using Xunit;

namespace Quaveno.Tests.Foundation
{
    public class FunctionsTests
    {
        /// <summary>
        /// Builds Axial, Horizontal and Vertical as separate arrays from the same sample function
        /// over n = 0 to length - 1, cast to float, so any axis can be checked.
        /// </summary>
        static OrientationData<float[]> All(Func<int, double> sample, int length) =>
            new OrientationData<float[]>
            {
                Axial = Enumerable.Range(0, length).Select(n => (float)sample(n)).ToArray(),
                Horizontal = Enumerable.Range(0, length).Select(n => (float)sample(n)).ToArray(),
                Vertical = Enumerable.Range(0, length).Select(n => (float)sample(n)).ToArray(),
            };

        [Fact]
        public void HighPassRemovesAConstantAndLowPassRemovesNyquist()
        {
            // A constant 1 is pure DC, so the high-pass output must be near 0 from the first
            // sample on.
            var highpass = CMSFunctions.ProcessHighPass(All(n => 1, 32), 1000);
            // The alternating +1, -1 sequence sits at the Nyquist frequency, which the low-pass
            // has to remove.
            var lowpass = CMSFunctions.ProcessLowPass(All(n => n % 2 == 0 ? 1 : -1, 32), 1000);
            Assert.All(highpass.Vertical.Take(16), v => Assert.Equal(0, v, 3));
            Assert.All(lowpass.Horizontal.Take(16), v => Assert.Equal(0, v, 3));
            // The same alternating input passes the high-pass, and its first output sample is
            // expected at 2.245, above the input's amplitude of 1.
            Assert.Equal(2.245, CMSFunctions.ProcessHighPass(All(n => n % 2 == 0 ? 1 : -1, 32), 1000).Axial[0], 3);
        }

        [Fact]
        public void HighPassAndLowPassKeepTheirPassBandAtUnityGain()
        {
            // Once settled, eight passes of either biquad leave a signal in its pass band unchanged.
            var highpass = CMSFunctions.ProcessHighPass(All(n => n % 2 == 0 ? 1 : -1, 64), 1000);
            var lowpass = CMSFunctions.ProcessLowPass(All(n => 1, 64), 1000);
            // Samples 0 to 23 are skipped. The 64-sample input keeps the checked window far from
            // the end of the arrays.
            for (int n = 24; n < 32; n++)
            {
                Assert.Equal(n % 2 == 0 ? 1 : -1, highpass.Axial[n], 3);
                Assert.Equal(1, lowpass.Vertical[n], 3);
            }
        }

        [Fact]
        public void HilbertTurnsCosineIntoSine()
        {
            // Bin 7 of 16 sits just below the Nyquist bin 8, which alone is cleared.
            var hilbert = CMSFunctions.ProcessHilbertTransformation(All(n => Math.Cos(2 * Math.PI * 7 * n / 16), 16));
            // Every one of the 16 samples is compared, so the sine has to hold at both ends of the
            // block as well.
            for (int n = 0; n < 16; n++)
                Assert.Equal(Math.Sin(2 * Math.PI * 7 * n / 16), hilbert.Axial[n], 3);
        }

        [Fact]
        public void SqrtOfSumCoversEverySample()
        {
            // Each sample is sqrt(9 + 16) = 5, on every axis and every index.
            var result = CMSFunctions.CalculateSqrt(All(n => 9, 3), All(n => 16, 3));
            Assert.Equal(new float[] { 5, 5, 5 }, result.Horizontal);
        }

        [Fact]
        public void QuavenoFunctionsComputeKpiAndRetention()
        {
            Assert.Equal(84.13, QuavenoFunctions.PerformanceKPI(50, 5, 40, 55), 2);
            // With both limits null the KPI is expected at exactly 100.
            Assert.Equal(100, QuavenoFunctions.PerformanceKPI(50, 5, null, null));
            // 50 % of 120 m3 at 2 m3/min is 30 minutes, read in seconds (x60) and clamped to 1000.
            Assert.Equal(1000, QuavenoFunctions.RetentionTimeTank(120, 50, 2, 0, 1000, 0, 0, 1));
            Assert.Equal(1200, QuavenoFunctions.DDWScaling(2, 3, 10, 100, 0.5));
        }

        [Fact]
        public void FactorProcessorAveragesOverTheWindowAndCallsTheFactor()
        {
            // The dose window 26 and 28 averages to 27, the same dose that
            // PulpQualityIndexTakesTheWorseTermAndTheUncertainty passes directly. Both expect a
            // yield change of -3.6.
            var parameters = new Dictionary<FactorParametersEnum, Tuple<double, double[]>>
            {
                [FactorParametersEnum.AlkalineDoseToCooking_Dose] = Tuple.Create(2d, new[] { 26d, 28d }),
                [FactorParametersEnum.AlkalineDoseToCooking_Birch] = Tuple.Create(0d, new[] { 1d }),
            };
            var factor = FactorProcessor.Execute(ContributingFactorsEnum.AlkalineDoseToCooking, parameters);
            // FactorName is cast back to the enum because the processor returns it in another
            // type.
            Assert.Equal(ContributingFactorsEnum.AlkalineDoseToCooking, (ContributingFactorsEnum)factor.FactorName);
            Assert.Equal(-3.6, (double)factor.DeltaYield, 6);
        }

        [Fact]
        public void PulpQualityIndexTakesTheWorseTermAndTheUncertainty()
        {
            // The second argument is true here. The processor test supplies the birch parameter as
            // a window holding 1.
            var factor = ContributingFactorsFunctions.AlkalineDoseToCooking(27, true);
            var cooking = ContributingFactorsFunctions.CookingTemperature(160);
            // trend -3.6/0.12/6 = -5 beats yield -0.5; cooking at 160 C changes yield by -0.05109, adding
            // -0.05109/0.12/6 = -0.07096; 100 - 5 - 0.07096 - (5.5 + 0.1) uncertainty.
            Assert.Equal(89.32904, QualityIndexFunctions.PulpQualityIndex(new object[] { factor, cooking }), 6);
        }
    }
}
