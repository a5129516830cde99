/*
 * Exposes an IArchitect as a bindable property whose default binding mode is OneWayToSource, so a
 * value set on the view flows out to the bound source rather than in.
 */
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class XamArchitectView : View
    {
        public static readonly BindableProperty ArchitectProperty = BindableProperty.Create(
            nameof(Architect), typeof(IArchitect), typeof(XamArchitectView), null, BindingMode.OneWayToSource);

        public IArchitect Architect
        {
            get => (IArchitect)GetValue(ArchitectProperty);
            set
            {
                if (Equals(Architect, value)) return;
                SetValue(ArchitectProperty, value);
                OnPropertyChanged();
            }
        }
    }
}
