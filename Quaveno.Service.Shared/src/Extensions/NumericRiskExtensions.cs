/*
 * Clamps a value to the range 0 to 1 and maps it to one of five NumericRisk levels, with each
 * threshold exclusive.
 */
using System;

namespace Quaveno.Service.Shared.Extensions
{
    public static class NumericRiskExtensions
    {
        public static RiskBasedMaintenance.NumericRisk ToNumericRisk(this double value)
        {
            var risk = value;
            risk = Math.Max(0.0, risk);
            risk = Math.Min(1.0, risk);

            // 0.8 gives High and 0.81 gives VeryHigh, 1.5 clamps to VeryHigh, and negatives give
            // VeryLow. NaN passes Max and Min unchanged and fails every test, giving VeryLow.
            if (risk > 0.8) { 
                return RiskBasedMaintenance.NumericRisk.VeryHigh;
            }
            else if (risk > 0.6) { 
                return RiskBasedMaintenance.NumericRisk.High;
            }
            else if (risk > 0.4) { 
                return RiskBasedMaintenance.NumericRisk.Medium;
            }
            else if (risk > 0.2) { 
                return RiskBasedMaintenance.NumericRisk.Low;
            }

            return RiskBasedMaintenance.NumericRisk.VeryLow;
        }
    }
}
