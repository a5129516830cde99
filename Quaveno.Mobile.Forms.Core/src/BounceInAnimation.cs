/*
 * Bounce-in effect that grows the target from half size to full size while fading it in.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class BounceInAnimation : AnimationBase
	{
		public override string Name => "BounceIn";

		protected override System.Threading.Tasks.Task BeginAnimation(VisualElement target)
			=> Animate(target, GetAnimation(target));
			

		internal Animation GetAnimation(VisualElement target)
		{
			var rs = new Animation();

			rs.WithConcurrent(
				f => target.Scale = f,
				0.5, 1.0,
				Easing.ToFormsEasing());

			// Opacity goes from 0 to 1 in the first quarter only, so with a 400 ms Duration the
			// element is fully visible after 100 ms while it is still growing.
			rs.WithConcurrent(
				f => target.Opacity = f,
				0, 1.0,
				Easing.ToFormsEasing(),
				0, 0.25);

			return rs;
		}
	}
}
