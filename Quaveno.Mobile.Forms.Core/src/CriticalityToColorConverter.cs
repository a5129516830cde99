/*
 * Maps an integer criticality level to a color. Levels 1, 2 and 3 get red, orange and lime from
 * KnownColors, and any other level gets DefaultValue.
 */
using System;
using System.Globalization;
using Quaveno.Shared.Core;
using Quaveno.Service.Shared.CheckList;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class CriticalityToColorConverter : ConverterBase<int, Color>

    {
        /// <summary>
        /// A fixed color from a hex string. It is returned for 0, negatives and anything above 3.
        /// </summary>
        public override Color DefaultValue { get { return Color.FromHex("FFD3D3D3"); } }
        public override Color Convert(int criticality, Type a, object __, CultureInfo ___)
        {
            switch (criticality)
            {
                case 1:
                    return KnownColors.Red;
                case 2:
                    return KnownColors.Orange;
                case 3:
                    return KnownColors.Lime;
                default:
                    return DefaultValue;
            }
        }
    }
}
