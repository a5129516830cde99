using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlFilePath("Views\\EquipmentInfoView.xaml")]
    public partial class EquipmentInfoView : ContentPage
    {
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Quaveno.Mobile.Forms.Core.ListView EquipmentsList;
              
              private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Quaveno.Mobile.ProcessEquipment.Views.EquipmentInfoView));
            EquipmentsList = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Quaveno.Mobile.Forms.Core.ListView>((global::Xamarin.Forms.Element)this, "EquipmentsList");
        }
    }
}
