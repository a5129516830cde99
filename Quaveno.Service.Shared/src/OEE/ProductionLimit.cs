using System;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Class ProductionLimit
    /// </summary>
    public class ProductionLimit
    {
        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <id>EC31F9B3-121A-4B45-9FDE-3948A4A9A7BB</id>
        /// <value>
        /// The unique identifier.
        /// </value>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the production identifier.
        /// </summary>
        /// <id>7E404CFD-1E94-49DF-AD8D-22398FC8B1B1</id>
        /// <value>
        /// The production identifier.
        /// </value>
        public int ProductionID { get; set; }

        /// <summary>
        /// Gets or sets the data timestamp.
        /// </summary>
        /// <id>EA3E5151-FE9D-42EB-96EF-AB78FDD527BB</id>
        /// <value>
        /// The data timestamp.
        /// </value>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the low limit.
        /// </summary>
        /// <id>6B3011B8-7209-49F8-BA79-E32486F03DA2</id>
        /// <value>
        /// The low limit.
        /// </value>
        public double LowLimit { get; set; }

        /// <summary>
        /// Gets or sets the goal low limit.
        /// </summary>
        /// <id>A3CEA320-BBA4-4BA1-AE4B-F5FD9EEF4F76</id>
        /// <value>
        /// The goal low limit.
        /// </value>
        public double GoalLowLimit { get; set; }

        /// <summary>
        /// Gets or sets the goal.
        /// </summary>
        /// <id>E3582257-3290-47BC-AE3D-6DDB4D34E05F</id>
        /// <value>
        /// The goal.
        /// </value>
        public double Goal { get; set; }
    }
}
