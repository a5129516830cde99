/*
 * Colours a risk factor by first bucketing the float into a RiskFactorStatus. Alarm maps to red,
 * Ok to lime, Warning to a fixed hex colour, and Undefined or any other status to DefaultValue.
 */
using System;
using System.Globalization;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class RiskFactorValueToColorConverter : ConverterBase<float, Color>

    {
        /// <summary>
        /// A new Color is parsed from hex on every read of this property.
        /// </summary>
        public override Color DefaultValue { get { return Color.FromHex("E2E2E2"); } }
        public override Color Convert(float factor, Type a, object __, CultureInfo ___)
        {
            // The float is first bucketed into a status; the thresholds live in
            // ToInspectionRiskStatus.
            switch (factor.ToInspectionRiskStatus())
            {
                case RiskFactorStatus.Alarm:
                    return Color.Red;
                case RiskFactorStatus.Ok:
                    return Color.Lime;
                case RiskFactorStatus.Warning:
                    return Color.FromHex("FFD700");
                // Undefined sits next to default only to make it explicit, since both return
                // DefaultValue.
                case RiskFactorStatus.Undefined:
                default:
                    return DefaultValue;
            }
        }
    }
}
