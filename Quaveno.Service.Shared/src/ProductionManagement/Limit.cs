/*
 * Describes limits as named segments from Start to End along an axis, each carrying a Value.
 * Horizontal limits span time and carry a number, vertical limits span a number and carry a time,
 * and Limit holds one list of each kind.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductionManagement
{
    public class Limit
    {
        /// <summary>
        /// Both lists start empty rather than null on a constructed Limit.
        /// </summary>
        public IList<HorizontalLimit> HorizontalLimits { get; set; } = new List<HorizontalLimit>();
        
        public IList<VerticalLimit> VerticalLimits { get; set; } = new List<VerticalLimit>();
    }

    public class LimitBase<AxisT, ValueT> : IEntity<Guid> where AxisT : IComparable where ValueT : IComparable
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Typed as the base Enum, so a value of any enum type fits here.
        /// </summary>
        public Enum Effect { get; set; }
        public AxisT Start { get; set; }
        public AxisT End { get; set; }
        public ValueT Value { get; set; }
    }

    public class HorizontalLimit : LimitBase<DateTime, double>
    {}
    
    public class VerticalLimit : LimitBase<double, DateTime>
    {}
}
