/*
 * Animates a writable double or float property of the target, named by the Property string, from
 * From to To. The property is looked up by reflection when the animation is built. Anything that
 * cannot be animated this way gets the shared empty NoOpAnimation, so the run still completes.
 */
using System;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class DoubleAnimation : AnimationBase
	{
		public static readonly BindableProperty PropertyProperty
			= BindableProperty.Create(
				nameof(Property),
				typeof(string),
				typeof(DoubleAnimation),
				null,
				BindingMode.OneWay);

		public static readonly BindableProperty FromProperty
			= BindableProperty.Create(
				nameof(FromProperty),
				typeof(double),
				typeof(DoubleAnimation),
				0d,
				BindingMode.OneWay);

		public static readonly BindableProperty ToProperty
			= BindableProperty.Create(
				nameof(ToProperty),
				typeof(double),
				typeof(DoubleAnimation),
				0d,
				BindingMode.OneWay);

		public override string Name => "Double";

		public string Property
		{
			get => (string)GetValue(PropertyProperty);
			set
			{
				if (string.Equals(Property, value, StringComparison.Ordinal))
					return;

				SetValue(PropertyProperty, value);
				OnPropertyChanged(nameof(Property));
			}
		}

		public double From
		{
			get => (double)GetValue(FromProperty);
			set
			{
				if (From == value)
					return;

				SetValue(FromProperty, value);
				OnPropertyChanged(nameof(From));
			}
		}

		public double To
		{
			get => (double)GetValue(ToProperty);
			set
			{
				if (To == value)
					return;

				SetValue(ToProperty, value);
				OnPropertyChanged(nameof(To));
			}
		}

		protected override System.Threading.Tasks.Task BeginAnimation(VisualElement target)
			=> Animate(target, GetAnimation(target, Property));


		/// <summary>
		/// Returns NoOpAnimation for a blank name, a null target, or a property that is missing,
		/// read-only, or neither double nor float.
		/// </summary>
		internal Animation GetAnimation(VisualElement target, string propertyName)
		{
			if (string.IsNullOrWhiteSpace(propertyName))
				return NoOpAnimation;

			var p = target?.GetProperty(propertyName);

			if (p == null
				|| !p.CanWrite
				|| !(p.PropertyType == typeof(double) || p.PropertyType == typeof(float)))
				return NoOpAnimation;

			// The delegate wraps PropertyInfo.SetValue(object, object), so every tick writes the
			// value through reflection.
			var setter = new Action<object, object>(p.SetValue);

			// Interpolated values are doubles; for a float property each value is cast first,
			// because reflection does not convert a boxed double to float. Easing is applied
			// inside this Animation itself.
			return new Animation(
				f => setter(target, p.PropertyType == typeof(float) ? (object)(float)f : f),
				From,
				To,
				Easing.ToFormsEasing());
		}
	}
}
