/*
 * Keeps the attached view's Text showing how far Since lies from now, using a clock that can be
 * aligned to ServerTime. When the view becomes active, a tap handler is registered that swaps in
 * the full date and time for ten seconds. A self-rescheduling loop then starts, and its delay
 * grows with the distance between Since and now. A change to Since or ServerTime rerenders at once
 * unless the full time is on display. ServerTime is paired with LocalTime, the device time
 * recorded when ServerTime changed, and GetNow uses that pair to advance the server time by the
 * local time elapsed since.
 */
namespace Quaveno.Mobile.Forms.Core
{
    using Quaveno.Shared.Core;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public class TimeAgoBehavior : VisualElementBehavior<View>
    {
        public static readonly BindableProperty SinceProperty =
            BindableProperty.Create("Since", typeof(DateTime?), typeof(TimeAgoBehavior), null, BindingMode.OneWay,
            propertyChanged: ParametersChanged);

        public static readonly BindableProperty ServerTimeProperty =
            BindableProperty.Create("ServerTime", typeof(DateTime?), typeof(TimeAgoBehavior), null, propertyChanged: ServerTimeChanged, defaultBindingMode: BindingMode.OneWay);

        private string displayFormat;
        private string fullDisplayFormat;
        private bool _isDisplayingFullTime;
        private bool _isDurationOnly = true;
        private DateTime localTime;

        public TimeAgoBehavior()
        {

            // Since starts at the current time. LocalTime is also set so GetNow has a reference
            // point before any ServerTime arrives.
            this.Since = this.LocalTime = DateTime.Now;
        }

        /// <summary>
        /// A composite format whose {0} receives the lapse description, for example "Posted {0}".
        /// When it is null, UpdateTime uses "{0}".
        /// </summary>
        public string DisplayFormat
        {
            get => this.displayFormat;
            set
            {
                if (string.Equals(this.displayFormat, value, StringComparison.Ordinal))
                    return;

                this.displayFormat = value;
                OnPropertyChanged(nameof(this.DisplayFormat));
            }
        }

        /// <summary>
        /// Formatted with Since as argument {0}. It also notifies FullDateTimeText because that
        /// text depends on this format.
        /// </summary>
        public string FullDisplayFormat
        {
            get => this.fullDisplayFormat;
            set
            {
                if (string.Equals(this.fullDisplayFormat, value, StringComparison.Ordinal))
                    return;

                this.fullDisplayFormat = value;
                OnPropertyChanged(nameof(this.FullDateTimeText));
                OnPropertyChanged(nameof(this.FullDisplayFormat));
            }
        }
        /// <summary>
        /// True during the ten-second full-time display. While true, property callbacks skip
        /// rerendering and further taps are ignored.
        /// </summary>
        private bool IsDisplayingFullTime
        {
            get => this._isDisplayingFullTime;
            set
            {
                if (this._isDisplayingFullTime == value)
                    return;

                this._isDisplayingFullTime = value;
                OnPropertyChanged(nameof(this.IsDisplayingFullTime));
            }
        }

        public bool IsDurationOnly
        {
            get => this._isDurationOnly;
            set
            {
                if (this._isDurationOnly == value)
                    return;

                this._isDurationOnly = value;
                OnPropertyChanged(nameof(this.IsDurationOnly));
            }
        }

        /// <summary>
        /// When no FullDisplayFormat is set, Since is shown as abbreviated day name, two-digit day,
        /// abbreviated month and two-digit year, followed by the culture's long time pattern.
        /// </summary>
        private string FullDateTimeText
        {
            get
            {
                string text;
                if (!string.IsNullOrWhiteSpace(this.FullDisplayFormat))
                {
                    text = string.Format(this.FullDisplayFormat, this.Since);
                }
                else
                {
                    text = string.Format("{0:ddd, dd MMM yy} {1:T}", this.Since, this.Since);
                }

                return text;
            }
        }


        public DateTime Since
        {
            // An unset or null value reads as the current time.
            get => this.GetValue(SinceProperty) as DateTime? ?? DateTime.Now;
            set
            {
                if (DateTime.Equals(this.Since, value))
                    return;

                this.SetValue(SinceProperty, value);
                OnPropertyChanged(nameof(this.FullDateTimeText));
                OnPropertyChanged(nameof(this.Since));
            }
        }

        private DateTime LocalTime
        {
            get => this.localTime;
            set
            {
                if (DateTime.Equals(this.localTime, value))
                    return;

                this.localTime = value;
                OnPropertyChanged(nameof(this.LocalTime));
            }

        }
        public DateTime? ServerTime
        {
            get => this.GetValue(ServerTimeProperty) as DateTime?;
            set
            {
                if (DateTime.Equals(this.ServerTime, value))
                    return;

                this.SetValue(ServerTimeProperty, value);
                OnPropertyChanged(nameof(this.ServerTime));
            }
        }

        /// <summary>
        /// Registers the tap handler first, then awaits the update loop. The loop only returns once
        /// it decides to stop.
        /// </summary>
        protected override async void OnVisualElementActive(View label)
        {
            label.OnTap(async () => await this.DisplayFullTime());

            await this.StartUpdating();
        }

        /// <summary>
        /// Calls made while a full-time display is running are ignored. When one finishes, the
        /// relative text is rendered before the flag is cleared.
        /// </summary>
        private async Task DisplayFullTime()
        {
            if (this.IsDisplayingFullTime)
                return;

            this.IsDisplayingFullTime = true;
            this.UpdateTime(this.FullDateTimeText);

            await Task.Delay(TimeSpan.FromSeconds(10));

            this.UpdateTime();
            this.IsDisplayingFullTime = false;
        }

        /// <summary>
        /// LocalTime is stamped before rerendering so that GetNow measures elapsed time from the
        /// moment this server time was received.
        /// </summary>
        private static void ServerTimeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TimeAgoBehavior)bindable).LocalTime = DateTime.Now;
            ParametersChanged(bindable, oldValue, newValue);
        }

        private static void ParametersChanged(BindableObject bindable, object _, object __)
        {
            var self = bindable as TimeAgoBehavior;

            // Skips the update while inactive or while the full time is shown. The next loop tick,
            // or the end of the full-time display, renders the text again.
            if (!self.IsActive || self.IsDisplayingFullTime)
                return;

            self.UpdateTime();
        }

        private DateTime GetNow()
        {
            if (!this.ServerTime.HasValue)
                return DateTime.Now;

            var localTime = DateTime.Now;
            // Example: the server sent 12:00:00 when the device read 11:58:00. At a device time of
            // 11:59:30 this returns 11:59:30 − 11:58:00 + 12:00:00 = 12:01:30. The result has an
            // unspecified Kind.
            return new DateTime(localTime.Ticks - this.LocalTime.Ticks + this.ServerTime.Value.Ticks);
        }

        private void UpdateTime()
        {
            var format = this.DisplayFormat;
            format ??= "{0}";

            this.UpdateTime(string.Format(format, this.Since.TimeLapseDescription(this.GetNow())));
        }

        private void UpdateTime(string text)
        {
            try
            {
                // The write is posted to the main thread whatever thread made the call. The inner
                // catch is needed because the queued action runs later, outside the outer try.
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        this.AssociatedObject.SetPropertyValue("Text", text ?? "");
                    }
                    catch (Exception ex)
                    {
                        ex.Report("Time Ago Label");
                    }
                });
            }
            catch (Exception ex)
            {
                ex.Report("Time Ago Label");
            }
        }

        private async Task StartUpdating()
        {
            this.UpdateTime();
            var timeToNextUpdate = this.GetTimeToNextUpdate();
            // The loop stops when the element is inactive or when no delay is returned (more than
            // a day apart). It also stops on a negative delay or one above int.MaxValue
            // milliseconds, which Task.Delay rejects.
            if (!this.IsActive || timeToNextUpdate == null || timeToNextUpdate?.Ticks < 0 || timeToNextUpdate?.TotalMilliseconds > int.MaxValue)
                return;

            if (this.IsActive)
                await Task.Delay(timeToNextUpdate.Value);

            // IsActive is checked again after the wait, because the element may have been
            // deactivated during the delay.
            if (this.IsActive)
                await this.StartUpdatingInner();
        }

        private Task StartUpdatingInner() => this.StartUpdating();

        /// <summary>
        /// The absolute value makes a Since in the future schedule the same way as one in the past.
        /// </summary>
        private TimeSpan? GetTimeToNextUpdate()
        {
            var since = this.GetNow() - this.Since;
            var ticks = System.Math.Abs(since.Ticks);
            TimeSpan difference = TimeSpan.FromTicks(ticks);

            // no update for a day difference
            if (difference > DateTimeExtensions.OneDay)
                return null;

            // update when the first minute is reached
            if (difference < DateTimeExtensions.OneMinute)
                return DateTimeExtensions.OneMinute - difference;

            // refresh every minute
            if (difference < DateTimeExtensions.AnHour)
                return DateTimeExtensions.OneMinute;

            return DateTimeExtensions.AnHour;
        }
    }
}
