/*
 * Animates a target's BackgroundColor from its current value to the bindable ToColor, using the
 * shared Easing and EffectiveDuration.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class ColorAnimation : AnimationBase
	{
		public static readonly BindableProperty ToColorProperty
			= BindableProperty.Create(
				nameof(ToColor),
				typeof(Color),
				typeof(ColorAnimation),
				Color.Default,
				BindingMode.TwoWay);

		public override string Name => "Color";

		public Color ToColor
		{
			get => (Color)GetValue(ToColorProperty);
			set
			{
				if (ToColor == value)
					return;

				SetValue(ToColorProperty, value);
				OnPropertyChanged(nameof(ToColor));
			}
		}

		protected override Task BeginAnimation(VisualElement target)
		{
			return Animate(target);
		}

		/// <summary>
		/// The start color is read at call time, so with RepeatCount every pass after the first
		/// starts from ToColor. This path skips the base Animate helper and relies on Begin having
		/// already found a target.
		/// </summary>
		internal Task Animate(VisualElement target)
		{
			var fromColor = target.BackgroundColor;

			return target.ColorTo(
				fromColor,
				ToColor,
				c => target.BackgroundColor = c,
				length: EffectiveDuration,
				easing: Easing.ToFormsEasing());
		}
	}
}
