/*
 * A content view whose layout is compiled from XAML at build time and that exposes one bindable
 * string, Message, which defaults to an empty string.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingView : ContentView
    {
        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set
            {
                // Setting the same text again returns early, so bindings see no change
                // notification for an unchanged value.
                if (Message == value)
                    return;

                SetValue(MessageProperty, value);
                // With no argument, OnPropertyChanged takes the caller name, so it reports a
                // change to Message.
                OnPropertyChanged();
            }
        }

        public static readonly BindableProperty MessageProperty = BindableProperty.Create("Message", typeof(string), typeof(LoadingView), string.Empty);

        public LoadingView()
        {
            InitializeComponent();
        }
    }
}
