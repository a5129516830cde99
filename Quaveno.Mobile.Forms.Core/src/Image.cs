/*
 * Extends the Forms image with bindable properties for a circular shape, a border and a tint. Only
 * BorderThickness has an effect in this class: a positive value enlarges the image's margin on
 * every side. The other properties are stored for whatever reads them. Each setter skips values
 * equal to the current one before storing.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class Image : Xamarin.Forms.Image
	{
        public static readonly BindableProperty IsCircularProperty =
            BindableProperty.Create(nameof(IsCircular), typeof(bool), typeof(Image), false);

		/// <summary>
		/// The property-changed callback runs on every change of the value, whether it comes from
		/// the setter or from a binding.
		/// </summary>
		public static readonly BindableProperty BorderThicknessProperty =
			BindableProperty.Create(
				nameof(BorderThickness),
				typeof(int),
				typeof(Image),
				0,
				propertyChanged: (bindable, old, @new) =>
				{
					if (!(bindable is Image this_))
						return;

					var value = (int) @new;

					// Zero or negative thickness leaves the margin untouched.
					if (value <= 0) return;

					var margin = this_.Margin;
					// Each side grows by the thickness. For example, a margin of 4 with a
					// thickness of 2 becomes 6 on all sides, which leaves room for the border
					// outside the image.
					this_.Margin = new Thickness(value)
					{
						Top = margin.Top + value,
						Bottom = margin.Bottom + value,
						Left = margin.Left + value,
						Right = margin.Right + value
					};
				});

		public static readonly BindableProperty BorderColorProperty =
			BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(Image), defaultValue: Color.Default);

		public static readonly BindableProperty TintColorProperty =
			BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(Image), defaultValue: Color.Default);

		public bool IsCircular
		{
			get => (bool) GetValue(IsCircularProperty);
			set
			{
				// A value equal to the current one returns before SetValue, so neither the store
				// nor the explicit notification happens.
				if (IsCircular == value)
					return;

				SetValue(IsCircularProperty, value);
				this.OnPropertyChanged(nameof(IsCircular));
			}
		}

		public int BorderThickness
		{
			get => (int) GetValue(BorderThicknessProperty);
			set
			{
				if (BorderThickness == value)
					return;

				SetValue(BorderThicknessProperty, value);
				this.OnPropertyChanged(nameof(BorderThickness));
			}
		}

		public Color BorderColor
		{
			get => (Color) GetValue(BorderColorProperty);
			set
			{
				if (BorderColor == value)
					return;

				SetValue(BorderColorProperty, value);
				this.OnPropertyChanged(nameof(BorderColor));
			}
		}

		public Color TintColor
		{
			get => (Color) GetValue(TintColorProperty);
			set
			{
				if (TintColor == value)
					return;

				SetValue(TintColorProperty, value);
				this.OnPropertyChanged(nameof(TintColor));
			}
		}
	}
}
