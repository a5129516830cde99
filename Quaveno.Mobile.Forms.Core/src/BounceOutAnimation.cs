/*
 * Bounce-out effect that shrinks the target to 30% of its size and fades it out.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class BounceOutAnimation : AnimationBase
	{
		public override string Name => "BounceOut";

		protected override System.Threading.Tasks.Task BeginAnimation(VisualElement target)
			=> Animate(target, GetAnimation(target));
			

		internal Animation GetAnimation(VisualElement target)
		{
			var rs = new Animation();

			// Opacity is set to 1 when the animation is built, before it starts, so the fade
			// begins from full visibility.
			target.Opacity = 1;

			// The fade uses only the second half of the run, so the element stays opaque while it
			// begins to shrink.
			rs.WithConcurrent(
				f => target.Opacity = f,
				1, 0,
				Easing.ToFormsEasing(),
				0.5, 1);

			rs.WithConcurrent(
				f => target.Scale = f,
				1, 0.3,
				Easing.ToFormsEasing(),
				0, 1);

			return rs;
		}
	}
}
