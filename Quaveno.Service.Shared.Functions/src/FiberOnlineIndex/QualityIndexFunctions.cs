/*
 * Computes a pulp quality index from a set of contributing-factor readings, starting at 100 and
 * adding a signed contribution for each factor. A fixed table, rebuilt on every call, gives each
 * factor name a sign rule, a variability mode, an averaging window and an uncertainty weight. Each
 * factor's DeltaYield is clipped by sign, scaled, and averaged through
 * ContributingFactorsFunctions.MovingAverage. For yield-drop factors, a shortfall below its own
 * moving average is averaged as well. The averaged values combine into the contribution, and the
 * uncertainty weights of the supplied factors are then subtracted from the total.
 */
using System;
using System.Collections.Generic;
using Quaveno.Service.Shared.Functions.FiberOnlineIndex.Enums;
using Quaveno.Service.Shared.Functions.FiberOnlineIndex;

namespace Quaveno.Service.Shared.Functions.FiberOnlineIndex
{
    public class QualityIndexFunctions
    {


        /// <summary>
        /// Keys are enum member names as strings, so lookups must pass FactorName.ToString() in
        /// that same form. Sign '-' keeps only drops, '+' only rises, and '±' (used only by the
        /// kappa-after-cooking entry) keeps both. A NaN uncertainty marks the four entries that are
        /// left out of the error sum.
        /// </summary>
        private static Dictionary<string, QualityIndexScale> CreateQualityIndexScale()
        {
            Dictionary<string, QualityIndexScale> qualityIndexScale = new Dictionary<string, QualityIndexScale>();

            // These are the averaging windows handed to MovingAverage: 6 for most factors and 3
            // for the peroxide-bleaching entries.
            double defaultWindow = 6;
            double buildingPeroxideStageWindow = 3;

            qualityIndexScale.Add(ContributingFactorsEnum.KappaNumberAfterCooking.ToString(), new QualityIndexScale() { Sign = '±', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 14.5 });
            qualityIndexScale.Add(ContributingFactorsEnum.KappaNumberAfterOxygenDelignification.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 12 });
            qualityIndexScale.Add(ContributingFactorsEnum.Sulfidity.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 2.4 });
            qualityIndexScale.Add(ContributingFactorsEnum.PolysulfideDose.ToString(), new QualityIndexScale() { Sign = '+', Variability = "none", Window = defaultWindow, ContributionToUncertainty = 1.8 });
            qualityIndexScale.Add(ContributingFactorsEnum.AlkalineDoseToCooking.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 5.5 });
            qualityIndexScale.Add(ContributingFactorsEnum.ResidualAlkaline.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = defaultWindow, ContributionToUncertainty = 8.8 });
            qualityIndexScale.Add(ContributingFactorsEnum.ProductionDisturbancesCooking.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = defaultWindow, ContributionToUncertainty = Double.NaN });
            qualityIndexScale.Add(ContributingFactorsEnum.CookingTemperature.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = defaultWindow, ContributionToUncertainty = 0.1 });
            qualityIndexScale.Add(ContributingFactorsEnum.ProductionDisturbanciesOxygenDelignification.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = defaultWindow, ContributionToUncertainty = Double.NaN });
            qualityIndexScale.Add(ContributingFactorsEnum.MgSO4DoseAtOxygenDelignification.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 2 });
            qualityIndexScale.Add(ContributingFactorsEnum.WashingLoss.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 0.2 });
            qualityIndexScale.Add(ContributingFactorsEnum.NaOHDoseToOxygenDelignification.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 2.5 });
            qualityIndexScale.Add(ContributingFactorsEnum.O2DoseToOxygenDelignification.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = defaultWindow, ContributionToUncertainty = 2.7 });
            qualityIndexScale.Add(ContributingFactorsEnum.TemperatureAtOxygenDelignification.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = defaultWindow, ContributionToUncertainty = 3.3 });
            qualityIndexScale.Add(ContributingFactorsEnum.ProductionDisturbancesBleaching.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = buildingPeroxideStageWindow, ContributionToUncertainty = Double.NaN });
            qualityIndexScale.Add(ContributingFactorsEnum.TemperatureInPeroxideBleaching_Single.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = buildingPeroxideStageWindow, ContributionToUncertainty = 3.3 });
            qualityIndexScale.Add(ContributingFactorsEnum.TemperatureInPeroxideBleaching_Dual.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = buildingPeroxideStageWindow, ContributionToUncertainty = 3.3 });
            qualityIndexScale.Add(ContributingFactorsEnum.PeroxideDoseToPeroxideBleaching.ToString(), new QualityIndexScale() { Sign = '-', Variability = "none", Window = buildingPeroxideStageWindow, ContributionToUncertainty = 5 });
            qualityIndexScale.Add(ContributingFactorsEnum.KappaNumberAfterPeroxideBleaching.ToString(), new QualityIndexScale() { Sign = '-', Variability = "yield_drops", Window = buildingPeroxideStageWindow, ContributionToUncertainty = 2.5 });
            qualityIndexScale.Add(ContributingFactorsEnum.AnthraquinoneDose.ToString(), new QualityIndexScale() { Sign = '+', Variability = "none", Window = defaultWindow, ContributionToUncertainty = Double.NaN });

            return qualityIndexScale;
        }


        /// <summary>
        /// Each element of factors is read dynamically and must expose FactorName and DeltaYield. A
        /// name missing from the table makes the dictionary lookup throw KeyNotFoundException.
        /// </summary>
        public static readonly Func<object[], double> PulpQualityIndex = (factors) =>
        {
            double qualityIndexSum = 100;

            // Holds one slot per factor, so more than 20 factors would throw
            // IndexOutOfRangeException.
            double[] QualityIndex = new double[20];

            double errorSum = 0;

            Dictionary<string, QualityIndexScale> qualityIndexScale = CreateQualityIndexScale();

            for (int i = 0; i < factors.Length; i++)
            {

                dynamic contributingFactor = factors[i];
                var scale = qualityIndexScale[contributingFactor.FactorName.ToString()];
                var ConstributionQuality = contributingFactor.DeltaYield;
                double trend = 0;
                double trendAverage = 0;
                double yieldMeasurement = 0;
                double contribution = 0;
                double yieldDeviation = 0;

                // An infinite DeltaYield yields no trend here, and its averages are later forced
                // to NaN.
                if (Double.IsInfinity(ConstributionQuality))
                {
                    trend = 0;
                }
                else if (scale.Sign.Equals('-'))
                {
                    trend = Math.Min(0, ConstributionQuality);
                }
                else if (scale.Sign.Equals('+'))
                {
                    trend = Math.Max(0, ConstributionQuality);
                }
                else
                {
                    // '±' keeps the change with its sign.
                    trend = ConstributionQuality;
                }
                // Scales the clipped change by 1/0.12. For example, a DeltaYield of -0.06 on a '-'
                // factor becomes a trend of -0.5.
                trend *= 1.0 / 0.12;

                trendAverage = ContributingFactorsFunctions.MovingAverage(trend, scale.Window);

                // Setting NaN here makes this factor's contribution NaN in every sign branch. For
                // '±', NaN <= 0 is false, so the sum branch also yields NaN. The running total and
                // the returned index therefore become NaN.
                if (Double.IsInfinity(ConstributionQuality))
                {
                    trendAverage = Double.NaN;
                }

                if (scale.Variability.Equals("none"))
                {
                    yieldMeasurement = 0;
                }
                else if (!Double.IsInfinity(ConstributionQuality))
                {
                    // Only shortfalls count: if DeltaYield is below its moving average, the
                    // negative gap is kept, otherwise 0. That gap is then averaged over the same
                    // window.
                    yieldDeviation = Math.Min(0, ConstributionQuality - ContributingFactorsFunctions.MovingAverage(ConstributionQuality, scale.Window));
                    yieldMeasurement = ContributingFactorsFunctions.MovingAverage(yieldDeviation, scale.Window);
                }

                if (Double.IsInfinity(ConstributionQuality))
                {
                    yieldMeasurement = Double.NaN;
                }

                // For '-' factors the lower of the averaged trend and the yield shortfall is
                // taken. A NaN in either gives NaN, because Math.Min propagates NaN.
                if (scale.Sign.Equals('-'))
                {
                    contribution = Math.Min(trendAverage, yieldMeasurement);
                }
                else if (scale.Sign.Equals('+'))
                {
                    contribution = trendAverage;
                }
                else if (trendAverage <= 0)
                {
                    contribution = Math.Min(trendAverage, yieldMeasurement);
                }
                else
                {
                    contribution = trendAverage + yieldMeasurement;
                }

                // The per-factor slot and the running total both move by the same contribution, so
                // the total is 100 plus the sum of all contributions.
                QualityIndex[i] = 100 + contribution;
                qualityIndexSum += contribution;

            }
            errorSum = 0;
            // Sums the uncertainty weight of each supplied factor, skipping NaN entries, so a
            // factor name given twice is counted twice. For Sulfidity and CookingTemperature the
            // sum is 2.4 + 0.1 = 2.5, which lowers the index by that amount.
            for (int i = 0; i < factors.Length; i++)
            {
                dynamic factor = factors[i];
                var scale = qualityIndexScale[factor.FactorName.ToString()];
                
                if (!Double.IsNaN(scale.ContributionToUncertainty))
                {
                    errorSum += scale.ContributionToUncertainty;
                }
            }
            qualityIndexSum -= errorSum;
            return qualityIndexSum;
        };

    }
}
