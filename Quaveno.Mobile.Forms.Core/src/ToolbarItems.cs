/*
 * Two Xamarin.Forms behaviors. ToolbarItems holds separate toolbar item lists for iOS, Android,
 * Windows, a neutral set and a default set; when attached to a page it picks the list for the
 * running platform, falls back to the default set if that list is empty, joins the neutral items
 * and adds them to the page sorted by priority. _AnimationBehavior runs a fade loop on its view
 * through AnimationCommand, flipping the opacity each pass and pausing between passes. The loop is
 * started on attach and again whenever RepeatCount, Duration or IsEnabled changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using Ralronix.Domain.Common.Extensions;

using Quaveno.Shared.Core;

using Xamarin.Forms;


namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Toolbar items declared directly inside the behavior in XAML go into Neutral, so they show on
    /// every platform.
    /// </summary>
    [ContentProperty(nameof(Neutral))]
    public class ToolbarItems : Behavior<Page>
    {
        #region Fields

        private ICollection<ToolbarItem> _iOS;
        private ICollection<ToolbarItem> _android;
        private ICollection<ToolbarItem> _windows;
        private ICollection<ToolbarItem> _neutral;
        private ICollection<ToolbarItem> _default;

        #endregion

        #region Properties

        public ICollection<ToolbarItem> iOS
        {
            get => _iOS;
            set
            {
                if (Equals(iOS, value))
                    return;

                _iOS = value;

                OnPropertyChanged();
            }
        }

        public ICollection<ToolbarItem> Android
        {
            get => _android;
            set
            {
                if (Equals(Android, value))
                    return;

                _android = value;

                OnPropertyChanged();
            }
        }

        public ICollection<ToolbarItem> Windows
        {
            get => _windows;
            set
            {
                if (Equals(Windows, value))
                    return;

                _windows = value;

                OnPropertyChanged();
            }
        }

        public ICollection<ToolbarItem> Neutral
        {
            get => _neutral;
            set
            {
                if (Equals(Neutral, value))
                    return;

                _neutral = value;

                OnPropertyChanged();
            }
        }

        public ICollection<ToolbarItem> Default
        {
            get => _default;
            set
            {
                if (Equals(Default, value))
                    return;

                _default = value;

                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Every list starts empty and non-null, though the setters accept null, which OnAttachedTo
        /// then treats as empty.
        /// </summary>
        public ToolbarItems() : base()
        {
            iOS = new List<ToolbarItem>();
            Android = new List<ToolbarItem>();
            Windows = new List<ToolbarItem>();
            Neutral = new List<ToolbarItem>();
            Default = new List<ToolbarItem>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Items are added once, at attach time; later changes to the lists do not reach a page
        /// that is already attached.
        /// </summary>
        protected override void OnAttachedTo(Page bindable)
        {
            var platformItems = default(IEnumerable<ToolbarItem>);
            // A platform not named here, such as macOS, leaves platformItems null, so only the
            // neutral items are shown.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    platformItems = iOS;
                    break;

                case Device.Android:
                    platformItems = Android;
                    break;

                case Device.UWP:
                case Device.WPF:
                    platformItems = Windows;
                    break;
            }

            var empty = Enumerable.Empty<ToolbarItem>();
            // An empty platform list counts as unset and falls back to Default. For example, on
            // Android with Android empty, Default holding A (priority 2) and Neutral holding B
            // (priority 1), the page gets B then A.
            if (platformItems is null)
                platformItems = empty;
            else if (!platformItems.Any())
                platformItems = Default ?? empty;

            // OrderBy is stable, so items with equal Priority keep their order: platform or
            // default items first, then neutral ones.
            var items = (platformItems).Concat(Neutral ?? empty)
                                       .OrderBy(a => a.Priority);

            foreach (var item in items)
                bindable.ToolbarItems.Add(item);

            base.OnAttachedTo(bindable);
        }

        #endregion
    }

    /// <summary>
    /// Fades the attached view in and out while CanAnimate allows. A null RepeatCount means no
    /// limit; CurrentRepeatCount uses -1 for that case.
    /// </summary>
    public class _AnimationBehavior : BindableBehavior<View>
    {
        #region Indexed Properties

        public static readonly BindableProperty IsEnabledProperty =
            BindableProperty.Create(
                                    propertyName: nameof(IsEnabled),
                                    returnType: typeof(bool),
                                    declaringType: typeof(_AnimationBehavior),
                                    defaultValue: true,
                                    defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty RepeatCountProperty =
            BindableProperty.Create(
                                    propertyName: nameof(RepeatCount),
                                    returnType: typeof(int?),
                                    declaringType: typeof(_AnimationBehavior),
                                    defaultValue: default(int?),
                                    defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty RepeatDelayProperty =
            BindableProperty.Create(
                                    propertyName: nameof(RepeatDelay),
                                    returnType: typeof(int),
                                    declaringType: typeof(_AnimationBehavior),
                                    defaultValue: 250,
                                    defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty DurationProperty =
            BindableProperty.Create(
                                    propertyName: nameof(Duration),
                                    returnType: typeof(int),
                                    declaringType: typeof(_AnimationBehavior),
                                    defaultValue: 250,
                                    defaultBindingMode: BindingMode.TwoWay);

        #endregion

        #region Fields

        /// <summary>
        /// Working counter for a limited run; set from RepeatCount on construction, on attach and
        /// whenever RepeatCount changes.
        /// </summary>
        public int CurrentRepeatCount;

        private AsyncCommand _animationCommand;

        #endregion

        #region Properties

        public bool IsEnabled
        {
            get => (bool)GetValue(IsEnabledProperty);
            set
            {
                if (IsEnabled == value)
                    return;

                SetValue(IsEnabledProperty, value);

                OnPropertyChanged(nameof(CanAnimate));
                OnPropertyChanged();
            }
        }

        public int? RepeatCount
        {
            get => (int?)GetValue(RepeatCountProperty);
            set
            {
                if (Equals(RepeatCount, value))
                    return;

                SetValue(RepeatCountProperty, value);

                OnPropertyChanged(nameof(CanAnimate));
                OnPropertyChanged();
            }
        }

        public int RepeatDelay
        {
            get => (int)GetValue(RepeatDelayProperty);
            set
            {
                if (RepeatDelay == value)
                    return;

                SetValue(RepeatDelayProperty, value);

                OnPropertyChanged();
            }
        }

        public int Duration
        {
            get => (int)GetValue(DurationProperty);
            set
            {
                if (Duration == value)
                    return;

                SetValue(DurationProperty, value);

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Looping needs the behavior attached, enabled, and the view visible and enabled; with a
        /// RepeatCount set, CurrentRepeatCount must also still be above zero.
        /// </summary>
        private bool CanAnimate => IsAttached
                                   && IsEnabled
                                   && AssociatedObject.IsVisible
                                   && AssociatedObject.IsEnabled
                                   && (!RepeatCount.HasValue || CurrentRepeatCount > 0);

        public AsyncCommand AnimationCommand
        {
            get => _animationCommand;
            private set
            {
                if (Equals(_animationCommand, value))
                    return;

                _animationCommand = value;

                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructors

        public _AnimationBehavior() : base()
        {
            // Bindable defaults are not yet overridden here, so RepeatCount is null and the
            // counter starts at -1.
            CurrentRepeatCount = RepeatCount ?? -1;

            AnimationCommand = AsyncCommand.Create(
                async () =>
                {
                    // The body runs at least once per execution; later passes depend on
                    // CanAnimate.
                    do
                    {
                        // Opacity 1 gives (long)0, so it fades out to 0; opacity 0 gives |-1| = 1,
                        // so it fades back in; a partial value such as 0.5 truncates (long)(-0.5)
                        // to 0.
                        var opacity = Math.Abs((long)(AssociatedObject.Opacity - 1)).Clamp(0L, 1L);

                        // FadeTo takes its length in milliseconds as a uint, hence the cast after
                        // clamping Duration.
                        await AssociatedObject.FadeTo(opacity, (uint)Duration.Clamp(1, int.MaxValue), Easing.SinOut);

                        // The decrement goes through the setter, so a change raises the handling
                        // in OnPropertyChanged, which requests the command again and reloads
                        // CurrentRepeatCount. When RepeatCount is null it stays null, the setter
                        // returns early and nothing is raised.
                        RepeatCount--;

                        // RepeatDelay is in milliseconds; the default is 250.
                        await Task.Delay(RepeatDelay);
                    } while (CanAnimate);
                },
                canExecute: () => CanAnimate);
        }

        #endregion

        #region Methods

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);

            // The counter is reloaded here so each attach starts a fresh run from the current
            // RepeatCount.
            CurrentRepeatCount = RepeatCount ?? -1;

            StartUpdating();
        }

        /// <summary>
        /// Setters raise both CanAnimate and their own name; only the three names listed restart
        /// the loop, so a CanAnimate notification alone never does.
        /// </summary>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (new[]
                {
                    nameof(RepeatCount),
                    nameof(Duration),
                    nameof(IsEnabled)
                }.Contains(propertyName))
            {
                // The restart request comes before CurrentRepeatCount is reloaded for a
                // RepeatCount change.
                StartUpdating();
            }

            if (nameof(RepeatCount) == propertyName)
                CurrentRepeatCount = RepeatCount ?? -1;
        }

        /// <summary>
        /// Executes with no parameter; whether it runs is left to AnimationCommand and its
        /// CanAnimate check.
        /// </summary>
        private void StartUpdating() => AnimationCommand.Execute(null);

        #endregion
    }
}
