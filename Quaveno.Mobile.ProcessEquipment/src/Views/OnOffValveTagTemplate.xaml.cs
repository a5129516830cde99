/*
 * Code-behind for a Grid view whose layout comes from its partial XAML definition.
 */
namespace Quaveno.Mobile.ProcessEquipment.Views {
    /// <summary>
    ///     OnOffValveTagTemplate
    /// </summary>
    public partial class OnOffValveTagTemplate : global::Xamarin.Forms.Grid {
        
        public OnOffValveTagTemplate() {
            // Builds the XAML-declared children; named elements are unset until this runs.
            InitializeComponent();
        }
    }
}
