/*
 * StandardDeviation converts the decimals to double, takes the sample variance from the one-pass
 * running sum in Variance, and returns its square root as a decimal. Variance gives NaN for fewer
 * than two samples, casting NaN to decimal throws, and the catch turns that or any other failure
 * into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Core.Extensions
{
    public static class MathExtensions
    {
        public static decimal? StandardDeviation(this IEnumerable<decimal> decimals)
        {
            try
            {
                var doubles = decimals.Select(@decimal => (double)@decimal);
                return (decimal)System.Math.Sqrt(Variance(doubles));
            }
            catch
            {
                return default;
            }
        }

        public static double Variance(IEnumerable<double> samples)
        {
            //An accurate one-pass method
            var M = 0.0;
            var S = 0.0;
            var k = 0UL;
            using (var enumerator = samples.GetEnumerator())
            {
                if (enumerator.MoveNext())
                {
                    k += 1;
                    M = enumerator.Current;
                }

                while (enumerator.MoveNext())
                {
                    k += 1;
                    double x = enumerator.Current;
                    M += x;
                    // Example: samples 2 and 4 give k = 2, M = 6, diff = 2 and S = 2, so the
                    // variance is 2 / 1 = 2.
                    var diff = (k * x) - M;
                    S += diff * diff / (k * (k - 1ul));
                }
            }

            return k > 1ul ? (S / (k - 1ul)) : Double.NaN;
        }
    }
}
