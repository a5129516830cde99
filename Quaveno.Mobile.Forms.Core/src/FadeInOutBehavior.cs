namespace Quaveno.Mobile.Forms.Core
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Ralronix.Domain.Common.Extensions;
    using Quaveno.Shared.Core;
    using Xamarin.Forms;

    /// <summary>
    /// Fade animation.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Behavior{View}" />
    public class FadeInOutBehavior : BindableBehavior<View>
    {
        /// <summary>
        /// The is enabled property. This is a bindable property.
        /// </summary>
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
            nameof(IsEnabled),
            typeof(bool),
            typeof(FadeInOutBehavior),
            true,
            BindingMode.OneWay);

        /// <summary>
        /// The repeat count property. This is a bindable property.
        /// </summary>
        public static readonly BindableProperty RepeatCountProperty = BindableProperty.Create(
            nameof(RepeatCount),
            typeof(int?),
            typeof(FadeInOutBehavior),
            default(int?),
            BindingMode.OneWay);

        /// <summary>
        /// The repeat delay property. This is a bindable property.
        /// </summary>
        public static readonly BindableProperty RepeatDelayProperty = BindableProperty.Create(
            nameof(RepeatDelay),
            typeof(int),
            typeof(FadeInOutBehavior),
            250,
            BindingMode.OneWay);

        /// <summary>
        /// The duration property. This is a bindable property.
        /// </summary>
        public static readonly BindableProperty DurationProperty = BindableProperty.Create(
            nameof(Duration),
            typeof(int),
            typeof(FadeInOutBehavior),
            250,
            BindingMode.OneWay);

        /// <summary>
        /// Backup of current repeat count.
        /// </summary>
        public int CurrentRepeatCount;

        /// <summary>
        /// The animation command.
        /// </summary>
        private AsyncCommand animationCommand;

        /// <summary>
        /// At construction, RepeatCount still has its default of null, so CurrentRepeatCount starts
        /// at -1. That -1 is never read as a count, because CanAnimate ignores CurrentRepeatCount
        /// while RepeatCount is null.
        /// </summary>
        public FadeInOutBehavior()
        {
            this.CurrentRepeatCount = this.RepeatCount ?? -1;

            // CanAnimate is passed as the command's can-execute check. The loop body reads
            // AssociatedObject, so it needs an attached element.
            this.AnimationCommand = AsyncCommand.Create(
                async () =>
                    {
                        // do-while, so each run fades once before CanAnimate is checked.
                        do
                        {
                            // The cast truncates toward zero: opacity 1 gives 0, opacity 0 gives
                            // -1 and then 1 after Abs, and 0.5 gives -0.5 and then 0. A fully
                            // transparent view therefore fades in and any other view fades out, so
                            // the fade alternates on each pass.
                            var targetOpacity = (long)(this.AssociatedObject.Opacity - 1);
                            targetOpacity = Math.Abs(targetOpacity).Clamp(0L, 1L);
                            await this.AssociatedObject.FadeTo(
                                targetOpacity,
                                (uint)this.Duration.Clamp(1, int.MaxValue),
                                Easing.SinOut);

                            // This decrements CurrentRepeatCount, leaving RepeatCount as configured.
                            // With RepeatCount null, CanAnimate ignores CurrentRepeatCount, so the
                            // decrement has no effect on the loop.
                            this.CurrentRepeatCount--;

                            // Pause between fades. Task.Delay waits without end on -1 and throws
                            // ArgumentOutOfRangeException for other negative values.
                            await Task.Delay(this.RepeatDelay);
                        }
                        while (this.CanAnimate);
                    },
                () => this.CanAnimate);
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        public new bool IsEnabled
        {
            get => (bool)this.GetValue(IsEnabledProperty);
            set
            {
                // Unchanged values raise nothing and do not restart the animation.
                if (this.IsEnabled == value)
                {
                    return;
                }

                this.SetValue(IsEnabledProperty, value);
                // CanAnimate is notified first. Only the IsEnabled notification restarts, since
                // CanAnimate is not in the restart list.
                this.OnPropertyChanged(nameof(this.CanAnimate));
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the repeat count.
        /// </summary>
        /// <value>
        /// The repeat count.
        /// </value>
        public int? RepeatCount
        {
            get => (int?)this.GetValue(RepeatCountProperty);
            set
            {
                // Unchanged values raise nothing, so the count is not reset and the animation is
                // not restarted.
                if (this.RepeatCount == value)
                {
                    return;
                }

                this.SetValue(RepeatCountProperty, value);
                this.OnPropertyChanged(nameof(this.CanAnimate));
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the repeat delay.
        /// </summary>
        /// <value>
        /// The repeat delay.
        /// </value>
        public int RepeatDelay
        {
            get => (int)this.GetValue(RepeatDelayProperty);
            set
            {
                if (this.RepeatDelay == value)
                {
                    return;
                }

                // RepeatDelay is not in the restart list, so a new delay takes effect at the next
                // pause of a running loop.
                this.SetValue(RepeatDelayProperty, value);
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>
        /// The duration.
        /// </value>
        public int Duration
        {
            get => (int)this.GetValue(DurationProperty);
            set
            {
                if (this.Duration == value)
                {
                    return;
                }

                this.SetValue(DurationProperty, value);
                // Same name CallerMemberName would supply. Duration is in the restart list, so a
                // change restarts the animation.
                this.OnPropertyChanged(nameof(this.Duration));
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can animate.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can animate; otherwise, <c>false</c>.
        /// </value>
        private bool CanAnimate => this.IsAttached && this.IsEnabled
                && this.AssociatedObject.IsVisible
                && this.AssociatedObject.IsEnabled
                && (!this.RepeatCount.HasValue || this.CurrentRepeatCount > 0);

        /// <summary>
        /// Gets the animation command.
        /// </summary>
        /// <value>
        /// The animation command.
        /// </value>
        public AsyncCommand AnimationCommand
        {
            get => this.animationCommand;
            private set
            {
                if (Equals(this.animationCommand, value))
                {
                    return;
                }

                this.animationCommand = value;
                this.OnPropertyChanged();
            }
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            // Reset on attach, so each attachment starts from the current RepeatCount. The base
            // attach runs first, so IsAttached and AssociatedObject are set when StartUpdating
            // runs.
            this.CurrentRepeatCount = this.RepeatCount ?? -1;
            this.StartUpdating();
        }

        /// <summary>
        /// Also runs when a value changes through SetValue or a binding, not only through the
        /// setters, so a bound change restarts the animation too. The setters' extra calls make it
        /// run twice for one change.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (new[] { nameof(this.RepeatCount), nameof(this.Duration), nameof(this.IsEnabled) }.Contains(propertyName))
            {
                this.StartUpdating();
            }

            // Runs after StartUpdating. The loop's while condition reads CurrentRepeatCount only
            // after a fade and a delay.
            if (nameof(this.RepeatCount) == propertyName)
            {
                this.CurrentRepeatCount = this.RepeatCount ?? -1;
            }
        }

        /// <summary>
        /// Called on attach and whenever RepeatCount, Duration or IsEnabled change.
        /// </summary>
        private void StartUpdating()
        {
            this.AnimationCommand.Execute(null);
        }
    }
}
