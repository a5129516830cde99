/*
 * Turns pulp-process readings (kappa number, chemical doses, temperatures, residual series and
 * feed series) into yield deltas, with one public method per factor. A typical public method
 * checks its inputs, clamps them to a working range, evaluates a fitted polynomial, exponential or
 * piecewise-linear curve and, in most methods, caps the result at zero so that the factor can only
 * lower yield. The private helpers build on one another: KappaCookingEval clamps kappa, and the
 * yield and reduction helpers reuse it, so several factors share one chain of intermediate values.
 * NaN marks a failed gate, such as a status other than 0, and carries through the later Math.Max,
 * Math.Min and arithmetic steps. The methods are static and share no mutable state, so they can be
 * called in any order.
 */
using System;
using System.Dynamic;
using System.Linq;
using Quaveno.Service.Shared.Functions.FiberOnlineIndex.Enums;

namespace Quaveno.Service.Shared.Functions.FiberOnlineIndex
{
    public class ContributingFactorsFunctions
    {
        /// <summary>
        /// CookingTemperature declares its own local dT, which hides this constant inside that
        /// method.
        /// </summary>
        internal const int dT = 600;

        /// <summary>
        /// Only kappa above 10 with status exactly 0 gives a value; it is kappa clamped to [15, 35]
        /// for birch or [20, 35] otherwise. For example, birch kappa 12 gives 15, and kappa 40
        /// gives 35 for either wood.
        /// </summary>
        static double KappaCookingEval(double kappa, bool birch, double status)
        {
            if (10d < kappa && status == 0)
            {
                if (birch) return Math.Max(15d, Math.Min(35d, kappa));
                else return Math.Max(20d, Math.Min(35d, kappa));
            }
            else return double.NaN;
        }

        /// <summary>
        /// The birch curve uses min(20, kappaCooking), so a birch kappa above 20 yields the same as
        /// 20. For example, kappaCooking 20 gives 31.8 + 38.792 - 15.88 = 54.712.
        /// </summary>
        static double YieldCookingEval(double kappa, bool birch, double status)
        {
            if (10d < kappa && status == 0)
            {
                var kappaCooking = KappaCookingEval(kappa, birch, status);

                if (birch)
                {
                    var x = Math.Min(20d, kappaCooking);
                    return 31.8 + 1.9396 * x - 0.0397 * Math.Pow(x, 2);
                }
                else return (28.04 + Math.Sqrt(Math.Pow(28.04, 2) - 1.3668 * (594.7 - kappaCooking))) / 0.6834;
            }
            else return double.NaN;
        }

        /// <summary>
        /// Removes 0.15 % of yield per kappa unit. Birch again uses min(20, kappaCooking), so birch
        /// kappaCooking 20 gives 54.712 × 0.97 ≈ 53.07.
        /// </summary>
        static double YieldCookingNoLigninEval(double kappa, bool birch, double status)
        {
            if (10d < kappa && status == 0)
            {
                var kappaCooking = KappaCookingEval(kappa, birch, status);
                var yieldCooking = YieldCookingEval(kappa, birch, status);

                if (birch)
                {
                    var x = Math.Min(20d, kappaCooking);
                    return (1 - x * 0.15 / 100) * yieldCooking;
                }
                else return (1 - kappaCooking * 0.15 / 100) * yieldCooking;
            }
            else return double.NaN;
        }

        /// <summary>
        /// c is NaN unless kappa exceeds 10, and kappa &lt; c holds only while kappa is below the
        /// clamp floor. A value therefore comes out only for kappa in (10, 15) for birch or (10,
        /// 20) otherwise. It is negative there: birch kappa 12 gives c = 15 and 100 × (1 - 1.25) =
        /// -25.
        /// </summary>
        static double KappaReductionEval(double kappa, bool birch, double status)
        {
            var c = KappaCookingEval(kappa, birch, status);

            if (5 < kappa && kappa < c && status == 0)
                return 100 * (1 - c / kappa);
            else
                return double.NaN;
        }


        /// <summary>
        /// Uses the same gate as KappaReductionEval, so it returns NaN whenever KappaReductionEval
        /// does.
        /// </summary>
        static double YieldO2NoLigninEval(double kappa, bool birch, double status)
        {
            var c = KappaCookingEval(kappa, birch, status);

            if (5d < kappa && kappa < c && status == 0)
            {
                var kappaReduction = KappaReductionEval(kappa, birch, status);
                var yieldCooking = YieldCookingEval(kappa, birch, status);
                // Math.Max(23, kappaReduction) floors the reduction at 23 before the quadratic
                // percentage is applied to the cooking yield.
                var yieldDelignification = yieldCooking * (-0.0046 * Math.Pow(Math.Max(23, kappaReduction), 2) + 0.2114 * Math.Max(23, kappaReduction) + 96.75) / 100;
                // Convert.ToInt16(c > 30) turns the comparison into 1 or 0, so the trailing
                // correction term is added only when c exceeds 30.
                var yieldO2NoLignin = yieldDelignification * (1 - kappa * 0.15 / 100) + Convert.ToInt16(c > 30) * (35.729 - 2.636 * c + 0.1232 * yieldDelignification - 0.0052894 * yieldDelignification * c + 0.049137 * Math.Pow(c, 2) + 0.00032668 * Math.Pow(yieldDelignification, 2)) / 8.33;
                return yieldO2NoLignin;
            }
            else
                return double.NaN;
        }

        /// <summary>
        /// Only infinite dose is rejected up front; a NaN dose passes but stays NaN through
        /// Math.Min.
        /// </summary>
        public static dynamic AlkalineDoseToCooking(double dose, bool birch)
        {
            double A;

            if (!double.IsInfinity(dose))
            {
                // The dose is capped at 27. The cap at 0 below means only doses above 18 lower
                // yield: birch dose 25 gives 0.4 × (-7) = -2.8, and softwood dose 27 gives 0.2 ×
                // (-9) = -1.8.
                dose = Math.Min(27, dose);
                if (birch) A = 0.4 * (18 - dose);
                else A = 0.8 * (18 - dose) / 4;
                A = Math.Min(0, A);
            }
            else
                A = double.NaN;

            // Callers read FactorName and DeltaYield by name at run time on the dynamic object, so
            // a renamed member is not caught by the compiler. Every public method returns this
            // same shape.
            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.AlkalineDoseToCooking;
            factor.DeltaYield = A;
            return factor;
        }

        /// <summary>
        /// Both branches equal a bracket times (1 - e^(-rate·dose)), so dose 0 gives 0 and large
        /// doses approach the bracket. For example, softwood kappaCooking 20 and dose 1 give 6.51 ×
        /// 0.6508 ≈ 4.24. The result is neither clamped nor capped, and a NaN kappaCooking makes it
        /// NaN.
        /// </summary>
        public static dynamic AnthraquinoneDose(double dose, bool birch, double kappa, double status)
        {
            var kappaCooking = KappaCookingEval(kappa, birch, status);

            double ycs2;
            if (birch)
                ycs2 = -1.634 + 0.1829 * kappaCooking + (1.634 - 0.1829 * kappaCooking) * Math.Exp(-5.628 * dose);
            else
                ycs2 = 5.73 + 0.039 * kappaCooking - (5.73 + 0.039 * kappaCooking) * Math.Exp(-1.052 * dose);

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.AnthraquinoneDose;
            factor.DeltaYield = ycs2;
            return factor;
        }

        public static dynamic CookingTemperature(double temperature)
        {
            double a;

            if (!double.IsInfinity(temperature))
            {
                // Clamps to [150, 169] and adds 273 to get kelvin.
                double Tc = 273d + Math.Max(150d, Math.Min(169, temperature));
                int H = 25;
                // H is an int but 40d is a double, so dT is 0.625 rather than an integer quotient.
                double dT = H / 40d;
                double v = 210;
                double k = 5081 + (Tc - 150 - 273) * 4 / 19;
                // The reciprocal of a sum of reciprocals combines 1/k with a term exponential in
                // -21538/Tc.
                double kc1 = 1 / (1 / k + 4.35E+15 * Math.Exp(-21538/Tc) * Math.Pow(dT, 1.77) * v);
                double kc0 = 2.28 * Math.Pow(kc1, 0.76);
                a = -308.40264 / kc0;
                // The delta is the offset reciprocal of kc0, capped at 0.
                a = Math.Min(0, a + 0.23037);
            }
            else
                a = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.CookingTemperature;
            factor.DeltaYield = a;
            return factor;
        }

        /// <summary>
        /// Besides DeltaYield, the result carries the intermediate cooking kappa and yields, which
        /// are all NaN when the gate fails.
        /// </summary>
        public static dynamic KappaNumberAfterCooking(double kappa, double status, bool birch)
        {
            double kappaCooking;
            double yieldCooking;
            double yieldCookingNoLignin;
            double deltaYield;

            if (10d < kappa && status == 0)
            {
                kappaCooking = KappaCookingEval(kappa, birch, status);
                yieldCooking = YieldCookingEval(kappa, birch, status);
                yieldCookingNoLignin = YieldCookingNoLigninEval(kappa, birch, status);

                // Birch is capped at 0, but softwood is capped at 0.766, so softwood can return a
                // small positive delta. For example, birch kappa 20 gives 53.07 - 53 = 0.07, which
                // is capped to 0.
                if (birch) deltaYield = Math.Min(0, yieldCookingNoLignin - 53);
                else deltaYield = Math.Min(0.766, yieldCookingNoLignin - 44.5);
            }
            else
            {
                kappaCooking = double.NaN;
                yieldCooking = double.NaN;
                yieldCookingNoLignin = double.NaN;
                deltaYield = double.NaN;
            }

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.KappaNumberAfterCooking;
            factor.DeltaYield = deltaYield;
            factor.KappaCooking = kappaCooking;
            factor.YieldCooking = yieldCooking;
            factor.YieldCookingNoLignin = yieldCookingNoLignin;
            return factor;
        }

        public static dynamic KappaNumberAfterOxygenDelignification(double kappa, double status, bool birch)
        {
            double deltaYield;

            var kappaCooking = KappaCookingEval(kappa, birch, status);

            // This is the same gate as KappaReductionEval, so it passes only below the clamp floor
            // of KappaCookingEval.
            if (5 < kappa && kappa < kappaCooking && status == 0)
            {
                var kappaReduction = KappaReductionEval(kappa, birch, status);
                var yieldO2NoLignin = YieldO2NoLigninEval(kappa, birch, status);

                if (birch) deltaYield = 4.7703 - 0.1338 * kappaReduction;
                else
                {
                    // Softwood compares the lignin-free yield after oxygen delignification with
                    // the lignin-free yield after cooking.
                    var yieldCookingNoLignin = YieldCookingNoLigninEval(kappa, birch, status);
                    deltaYield = yieldO2NoLignin - yieldCookingNoLignin;
                }

                deltaYield = Math.Min(0, deltaYield);
            }
            else
                deltaYield = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.KappaNumberAfterOxygenDelignification;
            factor.DeltaYield = deltaYield;
            return factor;
        }

        public static dynamic KappaNumberAfterPeroxideBleaching(double kappa, double kappaO2, double status, bool birch)
        {
            double dyb;
            // The oxygen-stage yield is evaluated at kappaO2, and the gate requires the bleached
            // kappa to lie strictly between 1 and kappaO2.
            var yieldO2NoLignin = YieldO2NoLigninEval(kappaO2, birch, status);

            if (1 < kappa && kappa < kappaO2 && status == 0)
            {
                // The constants sum to 98.609 + 0.9253·ln(kappa). At kappa 3 that is 99.626,
                // giving -0.3745 % of the yield. Above kappa ≈ 4.5 the sum exceeds 100, the delta
                // turns positive, and it is capped to 0.
                dyb = yieldO2NoLignin * -1 * (100 - (4.652 + 0.9253 * Math.Log(kappa) + 93.957)) / 100;
                dyb = Math.Min(0, dyb);
            }
            else
                dyb = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.KappaNumberAfterPeroxideBleaching;
            factor.DeltaYield = dyb;
            return factor;
        }

        public static dynamic MgSO4DoseAtOxygenDelignification(double dose, double status, double threshold, double production, bool birch, double kappa)
        {
            double dco;
            var yieldO2NoLignin = YieldO2NoLigninEval(kappa, birch, status);

            // Birch returns 0, not NaN, whatever the other inputs are.
            if (birch) dco = 0;
            else if (production > threshold && !double.IsInfinity(dose) && status == 0)
            {
                dose = Math.Min(3, dose);
                // The dose is capped at 3. Dose 0 gives 98.812, so the loss is 1.188 % of the
                // yield. Dose 3 gives 100.168, which is positive and is capped to 0.
                dco = yieldO2NoLignin * -1 * (1 - (-0.1136 * Math.Pow(dose, 2) + 0.7928 * dose + 98.812) / 100);
                dco = Math.Min(0, dco);
            }
            else
                dco = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.MgSO4DoseAtOxygenDelignification;
            factor.DeltaYield = dco;
            return factor;
        }

        public static dynamic NaOHDoseToOxygenDelignification(double dose, bool birch, double status, double kappa)
        {
            var kappaCooking = KappaCookingEval(kappa, birch, status);
            var kappaReduction = KappaReductionEval(kappa, birch, status);

            double dxs;
            // Only the dose is gated here. A NaN from the kappa helpers passes through Math.Max
            // and Math.Min, so an out-of-range kappa or a nonzero status still yields NaN.
            if (5 < dose && dose < 100)
            {
                // (12 - dose) changes sign at dose 12.
                dxs = (12 - dose) * 0.0019 * Math.Max(20d, kappaCooking) * kappaReduction / 100;
                dxs = Math.Min(0, dxs);
            }
            else
                dxs = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.NaOHDoseToOxygenDelignification;
            factor.DeltaYield = dxs;
            return factor;
        }

        public static dynamic O2DoseToOxygenDelignification(double dose, double status)
        {
            double deltaYield;
            if (!double.IsInfinity(dose) && status == 0)
            {
                // Zero up to dose 6, linear to dose 19, flat beyond. For example, dose 10 gives
                // -0.0988 × 4 × 0.5 ≈ -0.198.
                deltaYield = -0.098800312 * Math.Max(0, Math.Min(19, dose) - 6) * 0.5;
                deltaYield = Math.Min(0, deltaYield);
            }
            else
                deltaYield = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.O2DoseToOxygenDelignification;
            factor.DeltaYield = deltaYield;
            return factor;
        }

        public static dynamic PeroxideDoseToPeroxideBleaching(double dose, double status)
        {
            double dyhds;
            if (!double.IsInfinity(dose) && status == 0)
            {
                // Zero up to dose 2, linear to dose 7, then flat at -0.4774 × 5 × 0.5 ≈ -1.19. A
                // NaN dose stays NaN through Math.Min.
                dyhds = -0.477407657 * Math.Max(0, Math.Min(7, dose) - 2) * 0.5;
            }
            else
                dyhds = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.PeroxideDoseToPeroxideBleaching;
            factor.DeltaYield = dyhds;
            return factor;
        }

        public static dynamic PolysulfideDose(double polysulfideDose, double kappa, bool birch, double status)
        {
            double dasp;
            // A NaN dose fails both comparisons and gives NaN.
            if (0 <= polysulfideDose && polysulfideDose <= 3)
            {
                var kappaCooking = KappaCookingEval(kappa, birch, status);
                // For example, dose 2 with kappaCooking 20 gives 2 × 2.0 / 2.156 ≈ 1.86. Math.Max
                // keeps the result non-negative, but a NaN kappaCooking stays NaN.
                dasp = polysulfideDose * (0.039 * kappaCooking + 1.22) / 2.156;
                dasp = Math.Max(0, dasp);
            }
            else
                dasp = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.PolysulfideDose;
            factor.DeltaYield = dasp;
            return factor;
        }

        public static dynamic ProductionDisturbancesBleaching(double timeRatio)
        {
            double dPT;

            // The ratio is collapsed to 100 when above 500 and to 0 otherwise. The result is then
            // either 0 or -0.012604352 × 50 × 0.5 ≈ -0.315.
            if (!double.IsNaN(timeRatio)) timeRatio = 100 * Convert.ToInt16(timeRatio > 500);
            if (!double.IsInfinity(timeRatio))
            {
                dPT = -0.012604352 * Math.Max(0, Math.Min(50, 100 - timeRatio)) * 0.5;
                dPT = Math.Min(0, dPT);
            }
            else
                dPT = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.ProductionDisturbancesBleaching;
            factor.DeltaYield = dPT;
            return factor;
        }

        public static dynamic ProductionDisturbancesCooking(double[] chipFeeds, double[] production, bool superBatch, double qualityAfterTonnes, int window)
        {
            double result = double.NaN;
            // Flags each sample whose chip feed is below 10 as 1, else 0. MovingMedian of the
            // flags is 0, 0.5 or 1. An empty chipFeeds array throws, because both the median and
            // the writes at index 0 need an element. production must be at least as long as
            // chipFeeds.
            double[] dc = chipFeeds.Select(c => Convert.ToDouble(c < 10)).ToArray();
            double f = MovingMedian(dc, window);
            double[] tOK = new double[dc.Length];
            double[] mt = new double[dc.Length];
            double[] mt2 = new double[dc.Length];

            tOK[0] = 1E6;
            mt[0] = 10 * (1 - f);
            mt2[0] = mt[0];

            if (!superBatch)
            {
                for (int i = 1; i < dc.Length; i++)
                {
                    // A flagged sample adds production/144 to tOK and resets mt; mt2 carries the
                    // last run length forward. An unflagged sample resets tOK and grows mt by 10.
                    // For example, flags [1,0,0,1] give median 0.5 and mt2 = [5, 15, 25, 25],
                    // which sum to 70.
                    if (Convert.ToBoolean(dc[i]))
                    {
                        tOK[i] = tOK[i - 1] + production[i] / 144d;
                        mt[i] = 0;
                        mt2[i] = mt2[i - 1];
                    }
                    else
                    {
                        tOK[i] = 0d;
                        mt[i] = mt[i - 1] + 10;
                        mt2[i] = mt[i];
                    }
                }

                // With the example sum of 70, the result is -0.35 when tOK.Sum(), which includes
                // the initial 1E6, is below qualityAfterTonnes, and 0 otherwise. superBatch leaves
                // the result NaN.
                result = -0.005 * mt2.Sum() * Convert.ToByte(tOK.Sum() < qualityAfterTonnes);
            }

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.ProductionDisturbancesCooking;
            factor.DeltaYield = result;
            return factor;
        }

        public static dynamic ProductionDisturbanciesOxygenDelignification(double timeRatio)
        {
            double dPT;
            // Same computation as ProductionDisturbancesBleaching, under a different factor name.
            if (!double.IsNaN(timeRatio)) timeRatio = 100 * Convert.ToInt16(timeRatio > 500);
            if (!double.IsInfinity(timeRatio))
            {
                dPT = -0.012604352 * Math.Max(0, Math.Min(50, 100 - timeRatio)) * 0.5;
                dPT = Math.Min(0, dPT);
            }
            else
                dPT = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.ProductionDisturbanciesOxygenDelignification;
            factor.DeltaYield = dPT;
            return factor;
        }

        public static dynamic ResidualAlkaline(double[] residuals, double status, bool superBatch, int window)
        {
            double dgs;

            // The series is averaged over the window, as FactorProcessor averages the other
            // factors' series.
            double res = MovingAverage(residuals, window);

            if (status == 0)
            {
                if (superBatch)
                {
                    // Each branch clamps the averaged residual to its own range before the
                    // quadratic. A NaN average stays NaN through the clamp.
                    res = Math.Max(12.55, Math.Min(17.33, res));
                    dgs = -0.088155 * Math.Pow(res, 2) + 2.21727 * res - 13.939127;
                    dgs = Math.Min(0, dgs);
                }
                else
                {
                    // For example, res 8 gives -14.323 + 23.334 - 9.5 ≈ -0.49. The floor 6.5 gives
                    // about 0.003, which is capped to 0.
                    res = Math.Max(6.5, Math.Min(9.5, res));
                    dgs = -0.2238 * Math.Pow(res, 2) + 2.9167 * res - 9.5;
                    dgs = Math.Min(0, dgs);
                }
            }
            else
                dgs = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.ResidualAlkaline;
            factor.DeltaYield = dgs;
            return factor;
        }

        public static dynamic Sulfidity(double sulfidity, bool birch, double thresholdSoftwoodPercentage, double thresholdBirchPercentage)
        {
            double dy1;

            // Status is not checked here; a sulfidity at or below the threshold for the wood gives
            // NaN.
            if ((!birch && sulfidity > thresholdSoftwoodPercentage) || (birch && (sulfidity > thresholdBirchPercentage)))
            {
                // Birch is shifted up by 20 points, then capped at 40 % and converted to a
                // fraction. For example, softwood 30 gives -13.5 + 37.35 - 25.775 = -1.925, and
                // birch 15 becomes 0.35, giving -0.575.
                if (birch) sulfidity += 20;
                sulfidity = Math.Min(40, sulfidity) / 100;
                dy1 = -150 * Math.Pow(sulfidity, 2) + 124.5 * sulfidity - 25.775;
                dy1 = Math.Min(0, dy1);
            }
            else dy1 = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.Sulfidity;
            factor.DeltaYield = dy1;
            return factor;
        }

        public static dynamic TemperatureAtOxygenDelignification(double temperature, double status, double kappa, bool birch)
        {
            double dtn;
            if (80 < temperature && status == 0)
            {
                var kappaCooking = KappaCookingEval(kappa, birch, status);
                var kappaReduction = KappaReductionEval(kappa, birch, status);
                // (85 - temperature) is zero at 85. A NaN from the kappa helpers makes the result
                // NaN.
                dtn = (85 - temperature) * 0.00125 * Math.Max(20, kappaCooking) * kappaReduction / 100;
                dtn = Math.Min(0, dtn);
            }
            else
                dtn = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.TemperatureAtOxygenDelignification;
            factor.DeltaYield = dtn;
            return factor;
        }

        public static dynamic TemperatureInPeroxideBleachingSingleEOPStage(double temperature, double status)
        {
            double dTe;
            if (!double.IsInfinity(temperature) && status == 0)
            {
                // Zero up to 77, linear to 87, then flat. For example, 87 gives -0.3454 × 10 × 0.5
                // ≈ -1.73.
                dTe = -0.345357986 * Math.Max(0, Math.Min(87, temperature) - 77) * 0.5;
            }
            else
                dTe = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.TemperatureInPeroxideBleaching_Single;
            factor.DeltaYield = dTe;
            return factor;
        }

        public static dynamic TemperatureInPeroxideBleachingDualEOPStage(double temperature, double status)
        {
            double dte2;
            if (!double.IsInfinity(temperature) && status == 0)
            {
                // Zero up to 79.5, linear to 86.5, then flat at -0.3356 × 7 × 0.5 ≈ -1.17.
                dte2 = -0.335556541 * Math.Max(0, Math.Min(86.5, temperature) - 79.5) * 0.5;
            }
            else
                dte2 = double.NaN;

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.TemperatureInPeroxideBleaching_Dual;
            factor.DeltaYield = dte2;
            return factor;
        }

        public static dynamic WashingLoss(double[] washingLosss, double kappa, bool birch, double status)
        {
            double deltaYield;

            var yieldO2NoLignin = YieldO2NoLigninEval(kappa, birch, status);
            // Only the last element is used. Enumerable.Last throws on an empty array.
            var washLossLast = washingLosss.Last();

            washLossLast = Math.Min(200, washLossLast);
            // The bracket is zero at a loss of 70. Below 70 the delta is positive and is capped to
            // 0. For example, 100 gives 99.805 / 100 - 1 = -0.00195 times the yield.
            deltaYield = yieldO2NoLignin * ((-0.00002 * Math.Pow(washLossLast, 2) - 0.0031 * washLossLast + 95.755 + 4.56) / 100 - 1);
            deltaYield = Math.Min(0, deltaYield);

            dynamic factor = new ExpandoObject();
            factor.FactorName = ContributingFactorsEnum.WashingLoss;
            factor.DeltaYield = deltaYield;
            return factor;
        }

        /// <summary>
        /// Wraps the value in a one-element array, so the result is value / window.
        /// </summary>
        internal static double MovingAverage(double value, double window)
        {
            return MovingAverage(new double[] { value }, window);
        }

        /// <summary>
        /// The sum is divided by window, not by the element count. For example, [2, 4, 6] gives 4
        /// with window 3 and 2 with window 6. An empty array gives 0 for any nonzero window.
        /// </summary>
        internal static double MovingAverage(double[] values, double window)
        {
            var result = 0d;
            foreach (var value in values) result += value;
            return result / window;
        }


        /// <summary>
        /// OrderBy builds a new sorted array, so the caller's array is left in its order. For
        /// example, [0, 1, 1] gives 1, and [0, 0, 1, 1] averages the middle pair to 0.5. An empty
        /// array throws.
        /// </summary>
        internal static double MovingMedian(double[] values, int window)
        {
            values = values.OrderBy(v => v).ToArray();
            if (values.Length % 2 == 0)
            {
                var n = values.Length / 2;
                return (values[n - 1] + values[n]) / 2d;
            }
            else
            {
                var idx = values.Length / 2;
                return values[idx];
            }
        }
    }
}
