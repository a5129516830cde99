/*
 * Builds a Color from R, G and B, or from Color when it has been set, and uses A as the alpha in
 * both cases.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    [ContentProperty(nameof(Color))]
    public class ColorExtension : IMarkupExtension
	{
		public ColorExtension()
		{
			// A starts at 255 so that leaving alpha unset does not give a transparent color.
			A = 255;
		}

		public Color Color { get; set; }

		public double R { get; set; }
		public double G { get; set; }
		public double B { get; set; }
		public double A { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			return Color.Default == Color ? Color.FromRgba(R, G, B, A) : Color.FromRgba(Color.R, Color.G, Color.B, A);
		}
	}
}
