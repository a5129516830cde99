/*
 * Keeps a Label's text describing where the current time stands against a Start–End range. The
 * text is one of three: time left before Start, time left before End, or time since End, each
 * built from a resource format in Strings. The current time comes from GetNow, which advances the
 * last ServerTime by the device time elapsed since it arrived. Tapping the label shows the full
 * timestamps for ten seconds. When the label becomes active, a self-rescheduling loop starts.
 * UpdateTime returns the difference it measured, and GetTimeToNextUpdate turns that difference
 * into the wait before the next render. Start, End and ServerTime changes rerender immediately
 * unless the full timestamps are on display.
 */
namespace Quaveno.Mobile.Forms.Core
{
    using GalraTec;
    using Quaveno.Shared.Core;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public class TimeRangeProximityTextBehavior : VisualElementBehavior<Label>
    {
        public static readonly BindableProperty StartProperty =
            BindableProperty.Create("Start", typeof(DateTime?), typeof(TimeRangeProximityTextBehavior), null, BindingMode.OneWay,
            propertyChanged: ParametersChanged);

        public static readonly BindableProperty EndProperty =
            BindableProperty.Create("End", typeof(DateTime?), typeof(TimeRangeProximityTextBehavior), null, BindingMode.OneWay,
            propertyChanged: ParametersChanged);

        public static readonly BindableProperty ServerTimeProperty =
            BindableProperty.Create("ServerTime", typeof(DateTime?), typeof(TimeRangeProximityTextBehavior), null, propertyChanged: ServerTimeChanged, defaultBindingMode: BindingMode.OneWay);

        private string displayFormat;
        private string fullDisplayFormat;
        private bool _isDisplayingFullTime;
        private DateTime localTime;

        public TimeRangeProximityTextBehavior()
        {

            // All three values start at the same instant. Until Start or End is bound, now is not
            // before Start and End is not after now, so the ended format is used.
            this.Start = this.End = this.LocalTime = DateTime.Now;
        }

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
        /// True during the ten-second full-timestamp display. While true, callbacks skip
        /// rerendering and repeated taps are ignored.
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
        /// <summary>
        /// A custom FullDisplayFormat receives Start as both {0} and {1} and is not given End. The
        /// default format shows Start and End as date plus long time, joined by " &lt;-&gt; ".
        /// </summary>
        private string FullDateTimeText
        {
            get
            {
                string text;
                if (!string.IsNullOrWhiteSpace(this.FullDisplayFormat))
                {
                    text = string.Format(this.FullDisplayFormat, this.Start, this.Start);

                    if (text is null)
                        return "";



                }
                else
                {

                    text = string.Format("{0:ddd, dd MMM yy} {1:T} <-> {2:ddd, dd MMM yy} {3:T}", this.Start, this.Start, this.End, this.End);
                }

                return text;
            }
        }

        public DateTime Start
        {
            // An unset or null value reads as the current time. End below behaves the same way.
            get => this.GetValue(StartProperty) as DateTime? ?? DateTime.Now;
            set
            {
                if (DateTime.Equals(this.Start, value))
                    return;

                this.SetValue(StartProperty, value);
                OnPropertyChanged(nameof(this.FullDateTimeText));
                OnPropertyChanged(nameof(this.Start));
            }
        }

        public DateTime End
        {
            get => this.GetValue(EndProperty) as DateTime? ?? DateTime.Now;
            set
            {
                if (DateTime.Equals(this.End, value))
                    return;

                this.SetValue(EndProperty, value);
                OnPropertyChanged(nameof(this.FullDateTimeText));
                OnPropertyChanged(nameof(this.End));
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
        /// Registers the tap handler, then awaits the update loop, which returns only when it stops
        /// rescheduling.
        /// </summary>
        protected override async void OnVisualElementActive(Label label)
        {
            label.OnTap(async () => await this.DisplayFullTime());

            await this.StartUpdating();
        }

        /// <summary>
        /// While a display is running, further taps return immediately. When the ten seconds pass,
        /// the range text is rendered again before the flag is cleared.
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
        /// LocalTime is stamped before rerendering so GetNow's offset starts at the moment this
        /// server time arrived.
        /// </summary>
        private static void ServerTimeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((TimeRangeProximityTextBehavior)bindable).LocalTime = DateTime.Now;
            ParametersChanged(bindable, oldValue, newValue);
        }

        private static void ParametersChanged(BindableObject bindable, object _, object __)
        {
            var self = bindable as TimeRangeProximityTextBehavior;

            // Skipped while inactive or while the full timestamps are shown. A later loop tick or
            // the end of the full display renders the text instead.
            if (!self.IsActive || self.IsDisplayingFullTime)
                return;

            self.UpdateTime();
        }

        private DateTime GetNow()
        {
            if (!this.ServerTime.HasValue)
                return DateTime.Now;

            var localTime = DateTime.Now;
            // Adds the device time elapsed since ServerTime was received onto ServerTime. With no
            // ServerTime, device time is used directly.
            return new DateTime(localTime.Ticks - this.LocalTime.Ticks + this.ServerTime.Value.Ticks);
        }

        /// <summary>
        /// Picks one of three texts and returns the measured difference for scheduling. Before
        /// Start, the difference is to Start. From Start onward, it is to End, and the text reads
        /// as time left while End is after now and as time ago once End is reached.
        /// </summary>
        private TimeSpan UpdateTime()
        {
            var format = this.DisplayFormat ?? "{0}";
            var now = this.GetNow();
            var start = this.Start;
            var end = this.End;


            string displayDifference;
            var difference = TimeSpan.Zero;


            // At exactly Start the range counts as started.
            if (now >= start)
            {
                // start time since time started
                (difference, displayDifference) = end.TimeDifferenceDescription(now);
                // At exactly End the range counts as ended, because End is no longer after now.
                if (end > now)
                {
                    // end time lefttime 
                    format = string.Format(Strings.TaskEndTimeLeftFormat, displayDifference);
                }
                else
                {
                    // end time since time ended
                    format = string.Format(Strings.TaskEndedTimeAgoFormat, displayDifference);
                }
            }
            else
            {
                // start time lefttime
                (difference, displayDifference) = start.TimeDifferenceDescription(now);
                format = string.Format(Strings.TaskStartTimeLeftFormat, displayDifference);
            }

            this.UpdateTime(format);

            return difference;
        }

        private void UpdateTime(string text)
        {
            try
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        // Writes Label.Text directly.
                        this.AssociatedObject.Text = text ?? "";
                    }
                    catch (Exception ex)
                    {
                        ex.Report("TimeRangeProximityTextBehavior");
                    }
                });
            }
            catch (Exception ex)
            {
                ex.Report("TimeRangeProximityTextBehavior");
            }
        }

        /// <summary>
        /// The loop body runs inside ExecuteSafely under this class name. Each pass renders,
        /// computes the next wait from the returned difference, waits, then recurses.
        /// </summary>
        private Task StartUpdating() =>
            this.ExecuteSafely("TimeRangeProximityTextBehavior", async () =>
            {
                var difference = this.UpdateTime();
                var timeToNextUpdate = this.GetTimeToNextUpdate(difference);
                // Stops when inactive, when the difference exceeds a day, or when the delay is
                // negative or above the int.MaxValue milliseconds that Task.Delay accepts.
                if (!this.IsActive || timeToNextUpdate == null || timeToNextUpdate?.Ticks < 0 || timeToNextUpdate?.TotalMilliseconds > int.MaxValue)
                    return;

                if (this.IsActive)
                    await Task.Delay(timeToNextUpdate.Value);

                // IsActive is rechecked after the delay, since the label may have been deactivated
                // while waiting.
                if (this.IsActive)
                    await this.StartUpdatingInner();
            });

        private Task StartUpdatingInner() => this.StartUpdating();

        /// <summary>
        /// The interval shrinks as the boundary approaches. For example, 30 seconds away returns
        /// one second so a countdown ticks each second, 20 minutes returns one minute, 5 hours
        /// returns one hour, and more than a day returns null, which ends the loop.
        /// </summary>
        private TimeSpan? GetTimeToNextUpdate(TimeSpan difference)
        {
            // no update for a day difference
            if (difference > DateTimeExtensions.OneDay)
                return null;

            // update every sec
            if (difference < DateTimeExtensions.OneMinute)
                return DateTimeExtensions.OneSecond;

            // update every minute
            if (difference < DateTimeExtensions.AnHour)
                return DateTimeExtensions.OneMinute;

            return DateTimeExtensions.AnHour;
        }
    }
}
