/*
 * Trigger action that starts the configured animation on the main thread when its trigger fires.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class BeginAnimation : TriggerAction<VisualElement>
    {
        public AnimationBase Animation { get; set; }

        public VisualElement Target { get; set; }

        protected override void Invoke(VisualElement target)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // The animated element falls back from this action's Target, to the animation's
                // own Target, to the element that fired the trigger; nothing runs when Animation
                // is null.
                this.Animation?.Begin(this.Target ?? this.Animation.Target ?? target);
            });
        }
    }
}
