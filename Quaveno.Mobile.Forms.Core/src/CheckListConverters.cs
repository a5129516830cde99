/*
 * Maps checklist risk-factor statuses and gap values to booleans and colours for list items. The
 * status-to-colour converter holds the shared mapping: fixed colours for Alarm, Ok and Warning,
 * the virtual DefaultValue for anything else, then 80% alpha. The progress-bar variant only swaps
 * that default for gray. The boolean converter is true exactly for the three rated statuses.
 */
using System;
using Quaveno.Service.Shared.CheckList;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class CheckListItemStatusToBooleanConverter : ConverterBase<RiskFactorStatus, bool>
    {
        public override bool DefaultValue => false;
        public override bool Convert(RiskFactorStatus status, Type _, object __, System.Globalization.CultureInfo ___)
        {
            if (status == RiskFactorStatus.Ok || status == RiskFactorStatus.Warning || status == RiskFactorStatus.Alarm)
                return true;

            return DefaultValue;
        }
    }

    public class CheckListItemStatusToColorConverter : ConverterBase<RiskFactorStatus, Color>
    {
        public override Color DefaultValue => Xamarin.Forms.Color.FromHex("E2E2E2");
        public override Color Convert(RiskFactorStatus status, Type _, object __, System.Globalization.CultureInfo ___)
        {
            Color result = Color.Default;

            switch (status)
            {
                case RiskFactorStatus.Alarm: result = Color.Red; break;
                case RiskFactorStatus.Ok: result = Color.Lime; break;
                case RiskFactorStatus.Warning: result = Color.FromHex("FFFFD700"); break;
                // Undefined and unlisted statuses read DefaultValue through the virtual property,
                // so a subclass override changes this case too.
                case RiskFactorStatus.Undefined:
                default:
                    result = DefaultValue;
                    break;
            }

            // The alpha scaling applies to every result, the fallback colour included.
            return result.MultiplyAlpha(0.8);
        }
    }

    public class CheckListItemGapToColorConverter : ConverterBase<double, Color>
    {
        public override Color DefaultValue => Color.FromHex("E2E2E2").MultiplyAlpha(0.8);
        public override Color Convert(double gap, Type _, object __, System.Globalization.CultureInfo ___)
        {
            Color result = Color.Default;

            // Gap thresholds: -30 gives red, anything from -25 through -1 (e.g. -10) gives the
            // FFFFD700 colour, and anything above -1 (e.g. -0.5) gives lime.
            if (gap < -25)
                result = Color.Red;
            else if (gap > -1)
                result = Color.Lime;
            else
                result = Color.FromHex("FFFFD700");

            return result.MultiplyAlpha(0.8);
        }
    }

    public class CheckListItemStatusToProgressBarColorConverter : CheckListItemStatusToColorConverter
    {
        /// <summary>
        /// Through the base switch, Undefined becomes Color.Gray at 80% alpha instead of the E2E2E2
        /// shade.
        /// </summary>
        public override Color DefaultValue => Color.Gray;
        public override Color Convert(RiskFactorStatus status, Type _, object __, System.Globalization.CultureInfo ___)
        {
            return base.Convert(status, _, __, ___);
        }
    }
}
