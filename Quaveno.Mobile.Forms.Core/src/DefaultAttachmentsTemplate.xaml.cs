using Telerik.XamarinForms.PdfViewer;
using Xamarin.Forms.Xaml;


namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Default template for working with attachments
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DefaultAttachmentsTemplate : Xamarin.Forms.ContentView
    {
        /// <summary>
        /// Creates a new instance of a DefaultAttachmentsTemplate
        /// </summary>
        public DefaultAttachmentsTemplate()
        {
            // Builds the XAML layout. All behavior comes from the BindingContext, which must
            // supply the bound commands and collections, such as RefreshCommand and
            // NewAttachments.
            InitializeComponent();
      
        }

    }
}
