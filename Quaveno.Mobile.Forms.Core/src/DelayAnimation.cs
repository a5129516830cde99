/*
 * An animation that only waits and needs no target.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class DelayAnimation : AnimationBase
	{
		public override string Name => "Delay";

		/// <summary>
		/// Waits Delay plus EffectiveDuration on top of the Delay already awaited in Begin, so
		/// Delay 100 and Duration 300 give 100 + 400 = 500 ms.
		/// </summary>
		protected override Task BeginAnimation(VisualElement target) 
			=> Task.Delay(Delay + (int)EffectiveDuration);
	}
}
