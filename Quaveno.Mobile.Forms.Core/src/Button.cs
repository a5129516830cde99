/*
 * Extends the Xamarin.Forms button with long-press handling. Each press starts a one-shot
 * quarter-second timer. If the button is still held when the timer fires and no newer press has
 * begun, LongPressed and LongPressCommand run. The click that ends such a press then raises
 * LongClicked and LongClickCommand instead of being ignored. The pressing, longPressing and
 * pressCount fields carry this state between the event handlers and the timer callback.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using Quaveno.Shared.Core;
namespace Quaveno.Mobile.Forms.Core
{
    public class Button : Xamarin.Forms.Button
    {
        private volatile bool pressing;
        private volatile bool longPressing;
        /// <summary>
        /// Counts presses so that a timer started by an earlier press can tell it has been
        /// overtaken.
        /// </summary>
        private volatile int pressCount;

        public static readonly BindableProperty LongPressCommandParameterProperty = BindableProperty.Create(propertyName: "LongPressCommandParameter", returnType: typeof(object), declaringType: typeof(Button), defaultValue: null);
        public static readonly BindableProperty LongPressCommandProperty = BindableProperty.Create(propertyName: "LongPressCommand", returnType: typeof(ICommand), declaringType: typeof(Button), defaultValue: null);
        public static readonly BindableProperty LongClickCommandProperty = BindableProperty.Create(propertyName: "LongClickCommand", returnType: typeof(ICommand), declaringType: typeof(Button), defaultValue: null);
        public static readonly BindableProperty LongClickCommandParameterProperty = BindableProperty.Create(propertyName: "LongClickCommandParameter", returnType: typeof(object), declaringType: typeof(Button), defaultValue: null);

        public event EventHandler LongPressed;
        public event EventHandler LongClicked;

        public object LongPressCommandParameter { get => GetValue(LongPressCommandParameterProperty); set => SetValue(LongPressCommandParameterProperty, value); }

        public ICommand LongPressCommand { get => (ICommand)GetValue(LongPressCommandProperty); set => SetValue(LongPressCommandProperty, value); }

        public ICommand LongClickCommand { get => (ICommand)GetValue(LongClickCommandProperty); set => SetValue(LongClickCommandProperty, value); }

        public object LongClickCommandParameter { get => GetValue(LongClickCommandParameterProperty); set => SetValue(LongClickCommandParameterProperty, value); }

        public Button()
        {
            Pressed += (object s, EventArgs e) =>
            {
                pressing = true;
                // Captures this press's number for the timer callback, which compares it against
                // the current count.
                int press = ++pressCount;
                // The callback returns false, so each timer fires only once.
                Device.StartTimer(TimeSpan.FromSeconds(.25), () =>
                {
                    // Example: press 1 at 0s, release at 0.1s, press 2 at 0.2s. The first timer
                    // fires at 0.25s with press 1 not equal to pressCount 2 and does nothing, so
                    // only the second timer can report a long press.
                    if (pressing && press == pressCount)
                    {
                        longPressing = true;
                        LongPressed?.Invoke(this, e);
                        LongPressCommand.TryExecute(LongPressCommandParameter);
                    }
                    return false;
                });
            };
            Released += (object s, EventArgs e) =>
            {
                this.pressing = false;
            };
            Clicked += (object s, EventArgs e) =>
            {
                this.pressing = false;
                // longPressing is set only by the timer, so a plain short click skips this block.
                if (this.longPressing)
                {
                    this.longPressing = false;
                    LongClicked?.Invoke(this, e);
                    LongClickCommand.TryExecute(LongClickCommandParameter);
                }
            };
        }
    }
}
