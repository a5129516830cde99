/*
 * Carries one set of OEE results for display or transfer and holds no logic or checks. Most
 * metrics are nullable doubles so a missing value stays null rather than becoming 0, and several
 * of them are paired with an ItemCode member. Rating, the text fields, the engineering units and
 * the nested Variables complete the row. Every member is a plain auto-property, so whatever the
 * caller assigns is stored as given.
 */
using Quaveno.Service.Shared.OEE.Enums;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.OEE
{
    public class Item
    {
        public int ID
        {
            get;set;
        }
        public Rating Rating { get; set; }
        public string ProductionName { get; set; }
        public string Description { get; set; }
        public double? MSR { get; set; }
        public double? TEEP { get; set; }
        public ItemCode TEEPCode { get; set; }
        public double? Utilization { get; set; }
        public ItemCode UtilizationCode { get; set; }
        public double? UtilizationLosses { get; set; }
        public double? Stability { get; set; }
        public ItemCode StabilityCode { get; set; }
        public double? OEE { get; set; }
        public ItemCode OEECode { get; set; }
        public double? Availability { get; set; }
        public ItemCode AvailabilityCode { get; set; }
        public double? TotalAvailability { get; set; }
        public ItemCode TotalAvailabilityCode { get; set; }
        public double? AvailabilityLosses { get; set; }
        public double? Performance { get; set; }
        public ItemCode PerformanceCode { get; set; }
        public double? PerformanceLosses { get; set; }
        public double? MTBF { get; set; }
        public double? MTTR { get; set; }
        public double? Quality { get; set; }
        public double? Suppliers { get; set; }
        public double? Control { get; set; }
        public double? Auxiliary { get; set; }
        public double? Consumption { get; set; }

        public double? Environmental { get; set; }   
        /// <summary>
        /// Unlike the metrics around it, Planning is not nullable, so it cannot mark a missing
        /// value and it reads 0 until assigned.
        /// </summary>
        public double Planning { get; set; }   
        public ItemCode PlanningCode { get; set; }

        /// <summary>
        /// Variables has no initializer, so it stays null until a caller assigns a sequence, and
        /// any enumeration has to allow for that.
        /// </summary>
        public IEnumerable<ItemVariable> Variables { get; set; }

        public double? TotalUtilization { get; set; }
        public ItemCode TotalUtilizationCode { get; set; }      
        public double? Average { get; set; }
        public double? AverageUpTime { get; set; }
        public string EngUnits { get; set; }
        public string LossesEngUnits { get; set; }
        /// <summary>
        /// Order is a non-nullable double that defaults to 0, so items never given an Order all
        /// share the same value.
        /// </summary>
        public double Order { get; set; }
    }
}
