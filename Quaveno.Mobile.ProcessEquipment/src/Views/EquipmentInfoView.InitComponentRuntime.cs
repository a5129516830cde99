using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class EquipmentInfoView : ContentPage
    {
              
              /// <summary>
              /// Runtime path: the page is built from its XAML first, and only then is
              /// EquipmentsList looked up by name.
              /// </summary>
              private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::Quaveno.Mobile.ProcessEquipment.Views.EquipmentInfoView));
            EquipmentsList = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Quaveno.Mobile.Forms.Core.ListView>((global::Xamarin.Forms.Element)this, "EquipmentsList");
        }
    }
}
