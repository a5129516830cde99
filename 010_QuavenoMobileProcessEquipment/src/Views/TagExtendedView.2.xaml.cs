using Quaveno.Shared.UserInterface;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2014/forms/design", "Quaveno.Mobile.ProcessEquipment.Views")]
[assembly: XmlnsPrefix("http://xamarin.com/schemas/2014/forms/design", "loc")]

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TagExtendedView : ContentPage
    {
        #region Constructors

        /// <summary>
        /// Page for a tag's extended details; its markup holds a single ScrollView named Details,
        /// so the content can scroll.
        /// </summary>
        public TagExtendedView()
        {
            // Loads the layout from this type's XAML.
            this.LoadFromXaml(typeof(TagExtendedView));
        }
        #endregion
    }
}
