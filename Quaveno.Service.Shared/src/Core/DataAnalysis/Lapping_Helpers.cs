/*
 * Removes outlying HistoricalData points and derives six control limits from the data. Each of the
 * three filter methods returns a filtered copy of its input and records the bounds it last used in
 * FilterLower and FilterUpper, so callers read those properties after filtering, and each call on
 * the same instance overwrites them. Two of the filters recompute mean plus or minus a multiple of
 * the standard deviation on every pass. GetLimits takes the mean and population standard deviation
 * of a data set and turns each of six template strings into a number through GetLimitFromTemplate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Service.Client.Core.Api;
using Quaveno.Service.Shared.Core.Extensions;
using Quaveno.Service.Shared.Core.StatisticalProcessControl;


namespace Quaveno.Service.Shared.Core.DataAnalysis
{
    //This class is used for any of the calculations needed for filtering hard outliers and calculating limits
    public class LimitCalculations
    {
        /// <summary>
        /// Both stay 0 until a filter method runs.
        /// </summary>
        public double FilterUpper { get; set; }
        public double FilterLower { get; set; }

        //Using upper and lower filter, determine which data is an outlier
        public List<HistoricalData> GetFilteredDataManually(List<HistoricalData> rawData, double lowerFilter, double upperFilter)
        {
            // Working on a copy leaves rawData untouched. After RemoveAt the next element shifts
            // into index i, so i is decremented to examine that element too. Points equal to a
            // bound are kept.
            var newList = new List<HistoricalData>(rawData);
            for (int i = 0; i < newList.Count; i++)
            {
                if (newList[i].DataPoint < lowerFilter || newList[i].DataPoint > upperFilter)
                {
                    newList.RemoveAt(i);
                    i--;
                }
            }
            FilterLower = lowerFilter;
            FilterUpper = upperFilter;
            return newList;
        }
        //Using threshold factor and iterations, determine which data is an outlier.  Once determined to be outlier, remove from the data list
        public List<HistoricalData> GetFilteredDataIteratively(IList<HistoricalData> rawData, double thresholdFactor, int iterations)
        {
            // newList and computeList start as copies aligned index by index with dataString,
            // which holds the values the current pass reads.
            var newList = new List<HistoricalData>(rawData);
            var dataString = new List<double>(GetTagListDataPoints(rawData));
            var computeList = new List<double>(dataString);

            double lower = 0;
            double upper = 0;
            double mean;
            double sD;


            // With iterations at 0 or less, no pass runs, nothing is removed and both bounds are
            // recorded as 0.
            for (int i = 0; i < iterations; i++)
            {
                // Average throws on an empty list, so an empty input fails here; a pass that
                // removes every point ends the loop below.
                mean = dataString.Average();
                sD = GetStandardDev(dataString);
                var deviation = thresholdFactor * sD;



                lower = mean - deviation;
                upper = mean + deviation;
                // dataString is not altered while it is enumerated, so each removal shifts later
                // items left, and the decrement keeps result at the current value's index.
                // Example: values 10, 10, 10, 40 with thresholdFactor 1 give mean 17.5, deviation
                // about 12.99 and bounds about 4.51 to 30.49, so 40 is removed at index 3. The
                // next pass sees 10, 10, 10 with deviation 0 and removes nothing.
                var result = 0;

                foreach (var data in dataString)
                {
                    if (data < lower || data > upper)
                    {
                        newList.RemoveAt(result);
                        computeList.RemoveAt(result);
                        result--;
                    }
                    result++;
                }
                dataString = new List<double>(computeList);
                if (dataString.Count == 0)
                    break;
            }

            // The recorded bounds come from the last pass run and were computed before that pass's
            // removals.
            FilterUpper = upper;
            FilterLower = lower;
            return newList;
        }

        //Do the same method as Internal filter with the inclusion of adding an additional percentage of error allowance
        public List<HistoricalData> GetFilteredDataMinOutlier(List<HistoricalData> rawData, double thresholdFactor, int minOutlierPercent)
        {
            var newList = new List<HistoricalData>(rawData);
            var dataString = new List<double>(GetTagListDataPoints(rawData));
            var computeList = new List<double>(dataString);
            // This is fixed once from the original count, and dividing by 100.0 keeps the
            // fraction. Example: 200 points at 5 percent give 10, so passes continue while each
            // removes at least 10 points; 30 points at 5 percent give 1.5, so a pass removing one
            // point ends the loop.
            var minOutlier = dataString.Count * (minOutlierPercent / 100.0);
            double lower = 0;
            double upper = 0;

            var num = true;
            // Repeats until a pass removes fewer than minOutlier points, removes none or leaves
            // none. With minOutlierPercent 0 the loop ends on the first pass that removes nothing.
            while (num)
            {
                var mean = dataString.Average();
                var sD = GetStandardDev(dataString);
                var deviation = thresholdFactor * sD;


                lower = mean - deviation;
                upper = mean + deviation;
                var result = 0;
                var numOutlier = 0;


                foreach (var data in dataString)
                {
                    if (data < lower || data > upper)
                    {
                        newList.RemoveAt(result);
                        computeList.RemoveAt(result);
                        numOutlier++;
                        result--;
                    }
                    result++;
                }
                dataString = new List<double>(computeList);
                // Each pass either removes at least one point or stops the loop, so the remaining
                // count keeps shrinking until the loop ends.
                if (numOutlier < minOutlier || numOutlier == 0 || dataString.Count == 0)
                    num = false;
            }
            FilterUpper = upper;
            FilterLower = lower;
            return newList;
        }



        /// <summary>
        /// Copies the DataPoint of each item, in order, into a new list; an empty input gives an
        /// empty list.
        /// </summary>
        public List<double> GetTagListDataPoints(IList<HistoricalData> listHistoricalData)
        {
            var listDataPoints = new List<double>();
            for (var i = 0; i < listHistoricalData.Count; i++)
            {
                listDataPoints.Add(listHistoricalData[i].DataPoint);
            }
            return listDataPoints;
        }
        /// <summary>
        /// Calculates standard deviation using a list of doubles
        /// </summary>
        public double GetStandardDev(List<double> listOfDataPoints)
        {
            // This is the population standard deviation, the mean of squared deviations divided by
            // n rather than n - 1, so it differs from MathExtensions.Variance. Example: 2, 4, 4,
            // 4, 5, 5, 7, 9 have mean 5, and their squared deviations sum to 32; 32 / 8 = 4, so
            // the result is 2. An empty list makes Average throw.
            var mean = listOfDataPoints.Average();
            List<double> squareOfDifferentce = new List<double>();
            foreach (var data in listOfDataPoints)
                squareOfDifferentce.Add(System.Math.Pow((data - mean), 2));

            return System.Math.Sqrt(System.Math.Abs(squareOfDifferentce.Average()));
        }
        /// <summary>
        /// Get the limits of a single tag using a list of historical data, the limit template, and the tag itself (Tag is used to retrieve current values for comparisons
        /// </summary>
        public Limits GetLimits(List<HistoricalData> listHistoricalData, TagLimitTemplate limitTemplate, TagLimitGenerator tag)
        {

            // Mean and deviation come from the whole list as given, and an empty list makes
            // Average throw.
            var list = new List<double>(GetTagListDataPoints(listHistoricalData));
            double average = list.Average();
            double stdDev = GetStandardDev(list);
            Limits newLimits = new Limits();
            // isUpper is true for EngHigh, UNL and USL and false for the other three, which picks
            // the sign of the sigma offset. The tag's current value is passed as both rawValue and
            // currentValue, so RawDataHigh and KeepCurrent yield the same number here.
            newLimits.EngHigh = GetLimitFromTemplate(limitTemplate.EngHigh, true, average, stdDev, tag.CurrentEngHigh, tag.FilteredEngHigh, tag.CurrentEngHigh);
            newLimits.EngLow = GetLimitFromTemplate(limitTemplate.EngLow, false, average, stdDev, tag.CurrentEngLow, tag.FilteredEngLow, tag.CurrentEngLow);
            newLimits.LSL = GetLimitFromTemplate(limitTemplate.LSL, false, average, stdDev, tag.CurrentLSL, tag.FilteredLSL, tag.CurrentLSL);
            newLimits.LNL = GetLimitFromTemplate(limitTemplate.LNL, false, average, stdDev, tag.CurrentLNL, tag.FilteredLNL, tag.CurrentLNL);
            newLimits.UNL = GetLimitFromTemplate(limitTemplate.UNL, true, average, stdDev, tag.CurrentUNL, tag.FilteredUNL, tag.CurrentUNL);
            newLimits.USL = GetLimitFromTemplate(limitTemplate.USL, true, average, stdDev, tag.CurrentUSL, tag.FilteredUSL, tag.CurrentUSL);

            return newLimits;
        }
        /// <summary>
        /// This is used to convert the string template to an actual number
        /// </summary>
        public double GetLimitFromTemplate(string templateType, bool isUpper, double average, double stdDev, double rawValue, double filteredValue, double currentValue)
        {
            // Enum.Parse is case-sensitive here and throws on a null or unknown name. A numeric
            // string parses to that number, and a number matching no case falls to default, which
            // returns 0.
            var value = (SigmaFilterType)Enum.Parse(typeof(SigmaFilterType), templateType);
            switch (value)
            {
                case SigmaFilterType.Zero0:
                    return 0;
                case SigmaFilterType.KeepCurrent:
                    return currentValue;
                case SigmaFilterType.RawDataHigh:
                    return rawValue;
                case SigmaFilterType.FilteredDataHigh:
                    return filteredValue;
                case SigmaFilterType.Sigma2:
                    if (isUpper)
                        return average + (stdDev * 2);
                    else
                        return average - (stdDev * 2);
                case SigmaFilterType.Sigma2p5:
                    if (isUpper)
                        return average + (stdDev * 2.5);
                    else
                        return average - (stdDev * 2.5);
                // Example: with average 50 and stdDev 2, this gives 56 for an upper limit and 44
                // for a lower one.
                case SigmaFilterType.Sigma3:
                    if (isUpper)
                        return average + (stdDev * 3);
                    else
                        return average - (stdDev * 3);
                case SigmaFilterType.Sigma3p5:
                    if (isUpper)
                        return average + (stdDev * 3.5);
                    else
                        return average - (stdDev * 3.5);
                case SigmaFilterType.Sigma4:
                    if (isUpper)
                        return average + (stdDev * 4);
                    else
                        return average - (stdDev * 4);
                default:
                    return 0;
            }
        }
    }
    /// <summary>
    /// Holds the six numeric limits filled by GetLimits, one for each template entry.
    /// </summary>
    public class Limits
    {
        public double EngHigh { get; set; }
        public double USL { get; set; }
        public double UNL { get; set; }
        public double LNL { get; set; }
        public double LSL { get; set; }
        public double EngLow { get; set; }

    }
    /// <summary>
    /// Holds six SigmaFilterType names, one per limit, each parsed by GetLimitFromTemplate.
    /// </summary>
    public class TagLimitTemplate
    {
        public string EngHigh { get; set; }
        public string USL { get; set; }
        public string UNL { get; set; }
        public string LNL { get; set; }
        public string LSL { get; set; }
        public string EngLow { get; set; }
    }
}
