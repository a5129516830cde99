/*
 * Describes one variable tag, with settings and a nullable Quality from which Size and Value are
 * derived. CauseAndEffects holds further ItemVariable instances, so variables can nest into a
 * tree.
 */
using Quaveno.Service.Shared.OEE.Enums;
using System;

namespace Quaveno.Service.Shared.OEE
{
    public class ItemVariable
    {
        public int TagID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public int Impact { get; set; }

        public double? Quality { get; set; }

        public MPA_ProductionVariableType VariableType { get; set; }

        public bool IsEnabled { get; set; }

        public float? MinValue { get; set; }
        public float? MaxValue { get; set; }
        public double Size
        {
            get
            {
                // Size treats Quality as a fraction and maps it inversely onto the range 100 to
                // 20. Quality is scaled by 100 and clamped to 0..100, then value * -0.8 + 100 is
                // applied. For example, 0.25 gives 25 and then 80, null gives 0 and then 100, and
                // 1.5 is clamped to 100 and gives 20.
                var value = Quality.HasValue ? Quality.Value * 100.0 : 0;
                value = Math.Max(value, 0);
                value = Math.Min(value, 100);
                value = (value * -0.8) + 100.0;
                return value;
            }
        }

        public double Value
        {
            get
            {
                // A null Quality gives 0 here, so Value cannot tell a missing Quality from a real
                // zero.
                return Quality.GetValueOrDefault();
            }
        }
        public System.Collections.Generic.IEnumerable<ItemVariable> CauseAndEffects { get; set; }
    }
}
