/*
 * A picker that passes the selected item to a bindable SelectCommand each time the selected index
 * changes, via TryExecute from the shared core library.
 */
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class Picker : Xamarin.Forms.Picker
    {
        public static readonly BindableProperty SelectCommandProperty = BindableProperty.Create(nameof(SelectCommand), typeof(ICommandEx), typeof(Picker), null);

        public ICommandEx SelectCommand
        {
            get { return (ICommandEx)GetValue(SelectCommandProperty); }
            set { SetValue(SelectCommandProperty, value); }
        }

        public Picker()
        {
            SelectedIndexChanged += OnItemSelected;
        }

        public void OnItemSelected(object sender, System.EventArgs e)
        {
            // Clearing the selection also raises SelectedIndexChanged; with no item there is
            // nothing to pass, so the command is not run.
            if (SelectedItem is null)
                return;

            SelectCommand.TryExecute(SelectedItem);
        }
    }
}
