/*
 * A content view exposing two bindable properties, a reaction flag and a command, each defaulting
 * to two-way binding. Their wrapper setters ignore unchanged values, store through SetValue and
 * then raise a property-change notification.
 */
using System;
using System.Windows.Input;

using Quaveno.Shared.Core;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReactionsView : ContentView
    {
        /// <summary>
        /// Defaults to false; two-way means a change made on the view flows back to the bound
        /// source.
        /// </summary>
        public static readonly BindableProperty HasReactionProperty = BindableProperty.Create(nameof(HasReaction), typeof(bool), typeof(ReactionsView), false, BindingMode.TwoWay);
        /// <summary>
        /// Defaults to null until a command is bound or assigned.
        /// </summary>
        public static readonly BindableProperty ReactedCommandProperty = BindableProperty.Create(nameof(ReactedCommand), typeof(ICommand), typeof(ReactionsView), null, BindingMode.TwoWay);

        public ReactionsView()
        {
            // An exception from loading the XAML is caught here, so the constructor still returns.
            try
            {
                InitializeComponent();
            }
            catch (Exception exception)
            {
                exception.GetBaseException();
            }
        }

        public bool HasReaction
        {
            get { return (bool)GetValue(HasReactionProperty); }
            set
            {
                // Bindings call SetValue directly, so this equality check only guards code that
                // assigns through this property.
                if (HasReaction == value)
                    return;

                SetValue(HasReactionProperty, value);
                OnPropertyChanged(nameof(HasReaction));
            }
        }

        public ICommand ReactedCommand
        {
            get => (ICommand)GetValue(ReactedCommandProperty);
            set
            {
                // The static object.Equals accepts null on either side, so clearing an unset
                // command returns early.
                if (Equals(ReactedCommand, value))
                {
                    return;
                }

                SetValue(ReactedCommandProperty, value);
                // The caller-member name makes the notification name "ReactedCommand".
                OnPropertyChanged();
            }
        }
    }
}
