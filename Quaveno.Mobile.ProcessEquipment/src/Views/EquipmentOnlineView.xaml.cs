/*
 * Constructs a XAML-defined view, then runs the AutoWire extension on it.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class EquipmentOnlineView
    {
        public EquipmentOnlineView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the XAML content already exists.
            this.AutoWire();
        }
    }
}
