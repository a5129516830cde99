namespace Quaveno.Mobile.Forms.Core
{
    using Xamarin.Forms;
    using System.Threading.Tasks;

    /// <summary>
    /// Animate current object when it attached without trigger.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Behavior{Xamarin.Forms.VisualElement}" />
    public class BeginAnimationBehavior : Behavior<VisualElement>
    {
        /// <summary>
        /// The backup value.
        /// </summary>
        /// <remarks>
        /// Trying a hack to avoid iOS animation issue and can not test that ony an iOS device.
        /// </remarks>
        private static VisualElement associatedObject;

        /// <summary>
        /// The animation.
        /// </summary>
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(nameof(Animation), typeof(AnimationBase), typeof(BeginAnimationBehavior), default(AnimationBase), BindingMode.TwoWay);

        /// <summary>
        /// Gets or sets the animation.
        /// </summary>
        /// <value>
        /// The animation.
        /// </value>
        public AnimationBase Animation
        {
            get => (AnimationBase)this.GetValue(AnimationProperty);
            set
            {
                // Skips SetValue and the extra notification when the value is unchanged.
                if (Equals(this.Animation, value))
                {
                    return;
                }

                this.SetValue(AnimationProperty, value);
                // SetValue already raises a change for Animation, so this raises it a second time.
                this.OnPropertyChanged();
            }
        }

        /// <inheritdoc />
        protected override async void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            // The field is static, so it holds the element of whichever instance attached last,
            // across all instances.
            associatedObject = bindable;

            if (this.Animation != null)
            {
                // An explicitly set Target is kept. Only an empty one takes the attached element.
                if (this.Animation.Target == null)
                {
                    this.Animation.Target = associatedObject;
                }

                // Waits 250 ms before starting. ConfigureAwait(true) resumes on the captured
                // context, so Begin starts there.
                await Task.WhenAll(Task.Delay(250)).ConfigureAwait(true);

                await this.Animation.Begin(null);
            }
        }

        /// <inheritdoc />
        protected override void OnDetachingFrom(VisualElement bindable)
        {
            associatedObject = null;
            base.OnDetachingFrom(bindable);
        }
    }
}
