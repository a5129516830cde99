/*
 * Maps an integer criticality to a fixed color for binding, where the values 1, 2 and 3 each get
 * their own color.
 */
using System;
using System.Globalization;
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.Converters
{
    public class CriticalityToColorConverter : ConverterBase<int, Color>
    {
        public override Color DefaultValue => Color.FromHex("FFD3D3D3");

        public override Color Convert(int criticality, Type e, object __, CultureInfo ___)
        {
            switch (criticality)
            {
                case 1: return Color.FromHex("#FFFF0000");
                case 2: return Color.FromHex("#FFFFD700");
                case 3: return Color.FromHex("#FF32CD32");
                // Any other value, including 0 or a negative number, falls back to DefaultValue.
                default: return this.DefaultValue;
            }
        }
    }
}
