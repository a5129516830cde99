/*
 * Extends the Forms entry with bindable properties that its own events drive. Losing focus runs
 * UnfocusedCommand, and each text change runs TextChangedCommand, both through TryExecute from
 * CommandExtension. A change to ShouldFocus requests focus. Padding and PreferFlat are only stored
 * as bindable values; nothing in this class reads them.
 */
using Quaveno.Shared.Core;
using Xamarin.Forms;
using static Quaveno.Shared.Core.CommandExtension;

namespace Quaveno.Mobile.Forms.Core
{
    public class Entry : Xamarin.Forms.Entry
    {
        public static readonly BindableProperty UnfocusedCommandProperty =
            BindableProperty.Create(nameof(UnfocusedCommand), typeof(ICommandEx), typeof(SearchBar));
        public static readonly BindableProperty TextChangedCommandProperty =
            BindableProperty.Create(nameof(TextChangedCommand), typeof(ICommandEx), typeof(SearchBar));
        public static readonly BindableProperty PaddingProperty =
            BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(Entry), default(Thickness));
        public static readonly BindableProperty PreferFlatProperty =
            BindableProperty.Create(nameof(PreferFlat), typeof(bool), typeof(Entry), false);
        public static readonly BindableProperty ShouldFocusProperty =
            BindableProperty.Create(nameof(ShouldFocus), typeof(bool), typeof(Entry), false);

        public Entry()
        {
            // The parameter is the value of IsFocused at the moment the Unfocused event is
            // handled, not the entry itself.
            Unfocused += (a, c) =>
                TryExecute(UnfocusedCommand, IsFocused);

            // The command receives the current Text after the change, so a bound handler sees the
            // new value.
            TextChanged += (a, c) =>
                TryExecute(TextChangedCommand, Text);

            // Focus is requested whenever the ShouldFocus value changes, whether to true or to
            // false. Setting the value it already holds raises no change and does nothing.
            PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == ShouldFocusProperty.PropertyName)
                {
                    Focus();
                }
            };
        }

        public ICommandEx UnfocusedCommand
        {
            get => (ICommandEx) GetValue(UnfocusedCommandProperty);
            set => SetValue(UnfocusedCommandProperty, value);
        }
        public ICommandEx TextChangedCommand
        {
            get => (ICommandEx) GetValue(TextChangedCommandProperty);
            set => SetValue(TextChangedCommandProperty, value);
        }

        /// <summary>
        /// Padding is stored for bindings only; this class does not apply it to the layout.
        /// </summary>
        public Thickness Padding
        {
            get => (Thickness) GetValue(PaddingProperty);
            set => SetValue(PaddingProperty, value);
        }
        public bool PreferFlat
        {
            get => (bool) GetValue(PreferFlatProperty);
            set => SetValue(PreferFlatProperty, value);
        }
        public bool ShouldFocus
        {
            get => (bool) GetValue(ShouldFocusProperty);
            set => SetValue(ShouldFocusProperty, value);
        }
    }
}
