/*
 * Builds a Color from hue, saturation, lightness and alpha through Color.FromHsla.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    public class HslColorExtension : IMarkupExtension
    {
        public HslColorExtension()
        {
            // Alpha defaults to 1.0, so the color is opaque unless A is set.
            A = 1.0;
        }

        public double H { get; set; }
        public double S { get; set; }
        public double L { get; set; }
        public double A { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return Color.FromHsla(H, S, L, A);
        }
    }
}
