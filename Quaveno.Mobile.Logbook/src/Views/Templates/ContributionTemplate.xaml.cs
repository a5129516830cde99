/*
 * Code-behind for a XAML content view that exposes one bindable ICommand property, so a containing
 * page can bind a command into this template.
 */
using System;

using Xamarin.Forms;
using System.Windows.Input;

namespace Quaveno.Mobile.Logbook.Views.Templates
{
    public partial class ContributionTemplate : ContentView
    {
        #region Construction

        public ContributionTemplate()
        {
            // Loads the XAML-declared layout; elements named there are not available before this
            // call.
            InitializeComponent();
        }

        #endregion

        #region UserProfileCommand

        /// <summary>
        /// The default is null and OneWay, so a bound command flows from the source into the view
        /// only.
        /// </summary>
        public static readonly BindableProperty UserProfileCommandProperty = BindableProperty.Create("UserProfileCommand", typeof(ICommand), typeof(ContributionTemplate), null, BindingMode.OneWay);

        public ICommand UserProfileCommand
        {
            get
            {
                return (ICommand)GetValue(UserProfileCommandProperty);
            }
            set
            {
                // An unchanged command returns early, with no store and no change notification.
                if (object.Equals(UserProfileCommand, value))
                {
                    return;
                }

                SetValue(UserProfileCommandProperty, value);
                OnPropertyChanged("UserProfileCommand");
            }
        }

        #endregion
    }
}
