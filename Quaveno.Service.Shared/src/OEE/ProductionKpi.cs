using System;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// The domain model for calculated Production Interval KPI reports.
    /// </summary>
    public class ProductionKpi
    {
        /// <summary>
        /// Gets or sets the Production identifier.
        /// </summary>
        /// <id>3837D93B-BC57-42EE-99E9-9ADA22F311E9</id>
        /// <value>
        /// The Production identifier.
        /// </value>
        public int ProductionID { get; set; }

        #region Cummulative KPI
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <id>381A65F0-9C8A-4702-A0A2-0EB9747F64DC</id>
        /// <value>
        /// The timestamp.
        /// </value>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the quality time.
        /// </summary>
        /// <id>705DF26D-9AB2-458F-B8F3-E889EEDE74AF</id>
        /// <value>
        /// The quality time.
        /// </value>
        public double QualityTime { get; set; }

        /// <summary>
        /// Gets or sets the availability.
        /// </summary>
        /// <id>196E2655-31E3-485F-A573-57C4B26B5C53</id>
        /// <value>
        /// The availability.
        /// </value>
        public double? Availability { get; set; }
        #endregion

        #region Spare KPI
        /// <summary>
        /// Gets or sets the average.
        /// </summary>
        /// <id>176219C9-8228-4A32-A31A-80DCBB4EFAD5</id>
        /// <value>
        /// The average.
        /// </value>
        public double? Average { get; set; }

        /// <summary>
        /// Gets or sets the average up time.
        /// </summary>
        /// <id>42125BF3-F6C4-45BA-9D53-B92331144C2A</id>
        /// <value>
        /// The average up time.
        /// </value>
        public double? AverageUpTime { get; set; }

        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <id>A8BE2DA7-390B-46EB-A40F-41BBAC5E2E06</id>
        /// <value>
        /// The minimum.
        /// </value>
        public double? Minimum { get; set; }

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        /// <id>2C25FEF7-C2A2-4F37-B715-F242164169C8</id>
        /// <value>
        /// The maximum.
        /// </value>
        public double? Maximum { get; set; }

        /// <summary>
        /// Gets or sets the standard deviation.
        /// </summary>
        /// <id>19F89A20-A76B-4D80-A1B3-816F09097A1A</id>
        /// <value>
        /// The standard deviation.
        /// </value>
        public double? StandardDeviation { get; set; }

        /// <summary>
        /// Gets or sets the variability.
        /// </summary>
        /// <id>88530EA7-B035-4BC8-A404-9D9F4BE242C2</id>
        /// <value>
        /// The variability.
        /// </value>
        public double? Variability { get; set; }

        /// <summary>
        /// Gets or sets the quality.
        /// </summary>
        /// <id>60254601-7BF7-409F-B138-1F58343BEB66</id>
        /// <value>
        /// The quality.
        /// </value>
        public double? Quality { get; set; }
        #endregion
    }
}
