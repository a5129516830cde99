/*
 * Maps an integer note type to one of the KnownColors entries for binding, where the values 1
 * through 6 each get their own entry.
 */
using System;
using System.Globalization;
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.Converters
{
    public class NoteTypeToColorConverter : ConverterBase<int, Color>
    {
        public override Color DefaultValue => KnownColors.Cobalt;

        public override Color Convert(int criticality, Type e, object __, CultureInfo ___)
        {
            switch (criticality)
            {
                case 1: return KnownColors.Violet;
                case 2: return KnownColors.Amber;
                case 3: return KnownColors.Lime;
                case 4: return KnownColors.Cyan;
                case 5: return KnownColors.Yellow;
                case 6: return KnownColors.Steel;
                // Values outside 1 to 6, such as 0 or 7, get DefaultValue, which is
                // KnownColors.Cobalt.
                default: return this.DefaultValue;
            }
        }
    }
}
