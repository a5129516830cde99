/*
 * Removes outliers from numeric series by repeated mean-plus-or-minus-k-sigma trimming, and also
 * offers a fixed-band filter and a sample standard deviation. Each typed FilterData overload wraps
 * its values as PointValue items with a float Value, hands them to the IPointValue overload, and
 * converts the survivors back with the matching To... method. That overload works on a private
 * list copy and calls RemoveOutliers once per iteration, each pass recomputing mean and sigma from
 * what the previous pass left. Every value passes through float, so doubles, decimals and large
 * ints come back with float precision.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Extensions
{
    public static class LimitGeneratorCalculationsExtensions
    {
        /// <summary>
        /// The To... converters copy each item's float Value into a new list eagerly, so the result
        /// is a finished list rather than a lazy view of the source.
        /// </summary>
        public static IEnumerable<double> ToDouble(this IEnumerable<IPointValue> source)
        {
            var valuesList = new List<double>();
            foreach (var item in source)
            {
                valuesList.Add((double)item.Value);
            }

            return valuesList;
        }

        public static IEnumerable<float> ToFloat(this IEnumerable<IPointValue> source)
        {
            var valuesList = new List<float>();
            foreach (var item in source)
            {
                valuesList.Add(item.Value);
            }

            return valuesList;
        }

        public static IEnumerable<float?> ToFloatNullable(this IEnumerable<IPointValue> source)
        {
            var valuesList = new List<float?>();
            foreach (var item in source)
            {
                valuesList.Add(item.Value);
            }

            return valuesList;
        }

        /// <summary>
        /// The int cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
        /// </summary>
        public static IEnumerable<int> ToInt(this IEnumerable<IPointValue> source)
        {
            var valuesList = new List<int>();
            foreach (var item in source)
            {
                valuesList.Add((int)item.Value);
            }

            return valuesList;
        }

        /// <summary>
        /// Casting a float to decimal throws OverflowException for NaN, infinities or values beyond
        /// decimal's range.
        /// </summary>
        public static IEnumerable<decimal> ToDecimal(this IEnumerable<IPointValue> source)
        {
            var valuesList = new List<decimal>();
            foreach (var item in source)
            {
                valuesList.Add((decimal)item.Value);
            }

            return valuesList;
        }

        /// <summary>
        /// Defaults are a 3-sigma band and three passes; after the float round trip, 0.1 comes back
        /// as about 0.10000000149.
        /// </summary>
        public static IEnumerable<double> FilterData(this IEnumerable<double> rawData,
            double sigmaFactor = 3, short iterations = 3)
        {
            var pointValueList = new List<IPointValue>();
            foreach (var item in rawData)
            {
                pointValueList.Add(new PointValue
                {
                    Value = (float)item
                });
            }

            return pointValueList.FilterData(sigmaFactor, iterations).ToDouble();
        }

        public static IEnumerable<decimal> FilterData(this IEnumerable<decimal> rawData,
            double sigmaFactor = 3, short iterations = 3)
        {
            var pointValueList = new List<IPointValue>();
            foreach (var item in rawData)
            {
                pointValueList.Add(new PointValue
                {
                    Value = (float)item
                });
            }

            return pointValueList.FilterData(sigmaFactor, iterations).ToDecimal();
        }

        public static IEnumerable<float> FilterData(this IEnumerable<float> rawData,
            double sigmaFactor = 3, short iterations = 3)
        {
            var pointValueList = new List<IPointValue>();
            foreach (var item in rawData)
            {
                pointValueList.Add(new PointValue
                {
                    Value = item
                });
            }

            return pointValueList.FilterData(sigmaFactor, iterations).ToFloat();
        }

        /// <summary>
        /// Null entries are dropped before filtering, so the result holds no nulls and can be
        /// shorter than the input even when nothing is an outlier.
        /// </summary>
        public static IEnumerable<float?> FilterData(this IEnumerable<float?> rawData,
            double sigmaFactor = 3, short iterations = 3)
        {
            var pointValueList = new List<IPointValue>();
            foreach (var item in rawData)
            {
                if (item != null)
                    pointValueList.Add(new PointValue
                    {
                        Value = item.Value
                    });
            }

            return pointValueList.FilterData(sigmaFactor, iterations).ToFloatNullable();
        }

        /// <summary>
        /// Ints above 2^24 may not survive the float step; for example, 16777217 comes back as
        /// 16777216.
        /// </summary>
        public static IEnumerable<int> FilterData(this IEnumerable<int> rawData,
            double sigmaFactor = 3, short iterations = 3)
        {
            var pointValueList = new List<IPointValue>();
            foreach (var item in rawData)
            {
                pointValueList.Add(new PointValue
                {
                    Value = item
                });
            }

            return pointValueList.FilterData(sigmaFactor, iterations).ToInt();
        }

        public static IEnumerable<IPointValue> FilterData(this IEnumerable<IPointValue> rawData,
            double sigmaFactor = 3, short iterations = 3)
        {
            // Filtering works on this copy, so the caller's sequence is left unchanged.
            var rawDataCopy = new List<IPointValue>(rawData);

            if (!rawData.Any())
                return rawDataCopy;

            // Zero or negative iterations return the copy unfiltered. With sigmaFactor 1 on 1, 2,
            // 3, 4, 100, the first pass finds mean 22 and sigma about 43.6, giving a band of -21.6
            // to 65.6, so 100 goes. The next pass on 1 to 4 finds mean 2.5 and sigma about 1.29,
            // giving 1.21 to 3.79, so 1 and 4 go. With the default factor 3, the first pass keeps
            // all five values.
            for (short i = 0; i < iterations; i++)
            {
                // A pass can empty the list when every value lies outside the band; the loop then
                // stops, since Average throws on an empty sequence.
                if (rawDataCopy.Count == 0)
                    break;
                rawDataCopy.RemoveOutliers(sigmaFactor);
            }

            return rawDataCopy;
        }

        /// <summary>
        /// Returns a copy of the collection passed as parameter without the items outside the informed limits
        /// </summary>
        /// <param name="rawData">Collection </param>
        /// <param name="upperFilter">Upper limit</param>
        /// <param name="lowerFilter">Lower limit</param>
        public static IEnumerable<IPointValue> FilterData(this IEnumerable<IPointValue> rawData,
            double upperFilter, double lowerFilter)
        {
            var rawDataCopy = new List<IPointValue>(rawData);

            if (!rawData.Any())
                return rawDataCopy;

            // Bounds are inclusive, so values equal to either limit stay; if upperFilter is below
            // lowerFilter, every value fails one of the tests and the result is empty.
            rawDataCopy.RemoveAll(data => data.Value > upperFilter || data.Value < lowerFilter);
            return rawDataCopy;
        }

        private static void RemoveOutliers(this List<IPointValue> rawDataCopy, double sigmaFactor)
        {
            // The band is the mean plus or minus sigma times sigmaFactor, and values exactly on an
            // edge are kept.
            var avgNumber = rawDataCopy.Select(d => d.Value).Average();
            var sigmaNumber = rawDataCopy.Select(d => d.Value).StandardDeviation();
            var caluclatedSigma = sigmaNumber * sigmaFactor;

            var lowerFilter = avgNumber - caluclatedSigma;
            var upperFilter = avgNumber + caluclatedSigma;

            rawDataCopy.RemoveAll(data => data.Value > upperFilter || data.Value < lowerFilter);
        }

        public static double StandardDeviation(this IEnumerable<float> data)
        {
            if (!data.Any())
                return 0;

            var average = data.Average();
            var sumOfSquaresOfDifferences = data.Sum(d => Math.Pow(d - average, 2));

            // This is the sample deviation with n - 1: for 2, 4, 4, 4, 5, 5, 7, 9 the mean is 5,
            // the squares sum to 32, and the result is sqrt(32 / 7), about 2.14. A single value
            // gives 0 / 0, which is NaN; in RemoveOutliers the NaN band fails both comparisons, so
            // a lone value always survives.
            return Math.Sqrt(sumOfSquaresOfDifferences / (data.Count() - 1));
        }

        public static double StandardDeviation(this IEnumerable<IPointValue> data)
        {
            // Values are copied to a list first, so the float overload's repeated enumeration
            // reads a materialized sequence.
            var valuesList = new List<float>();
            foreach (var item in data)
            {
                valuesList.Add(item.Value);
            }

            return StandardDeviation(valuesList);
        }
    }
}
