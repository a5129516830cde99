/*
 * Wraps another animation, set through the bindable Animation property, forwards each run to it
 * and takes its Name.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class DelegatingAnimation : AnimationBase
	{
		public static readonly BindableProperty AnimationProperty
			= BindableProperty.Create(
				nameof(Animation),
				typeof(AnimationBase),
				typeof(DelegatingAnimation),
				null,
				BindingMode.Default
			);

		public override string Name => Animation?.Name;

		public AnimationBase Animation
		{
			get => (AnimationBase)GetValue(AnimationProperty);
			set
			{
				if (Equals(Animation, value))
					return;

				SetValue(AnimationProperty, value);
				// Name is raised too, because it is read from the wrapped animation.
				OnPropertyChanged(nameof(Name));
				OnPropertyChanged(nameof(Animation));
			}
		}

		/// <summary>
		/// Calls the inner Begin, so the inner animation's own Delay, IsEnabled and RepeatCount
		/// apply inside this wrapper's run; with no inner animation the task completes at once.
		/// </summary>
		protected override Task BeginAnimation(VisualElement target)
			=> Animation?.Begin(target) ?? Task.Delay(0);
	}
}
