/*
 * Backs a Xamarin.Forms page whose layout is defined in its companion XAML markup.
 */
using Xamarin.Forms;
using Quaveno.Mobile.Logbook;
using OxyPlot;
using OxyPlot.Series;
using ZXing.Mobile;
using Xamarin.Forms.Xaml;
using System.CodeDom.Compiler;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class TagExtendedView : ContentPage
    {
        public TagExtendedView()
        {
            // Builds the controls declared in the XAML; without this call the page shows none of
            // them.
            InitializeComponent();
        }
    }
}
