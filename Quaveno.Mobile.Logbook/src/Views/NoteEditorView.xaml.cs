using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class NoteEditorView : ContentPage
  {
    /// <summary>
    /// Builds the layout declared in the page's XAML.
    /// </summary>
    public NoteEditorView()
    {
      // Creates the XAML-declared controls; they are null before this call.
      InitializeComponent();
      // The row templates are built in code (NoteEditorView.RowTemplates.cs); Templates is set by now, as the button template needs.
      Templates.ItemTemplate = CreateCategoryButtonTemplate();
      Options.ItemTemplate = CreateRatedItemTemplate();
    }
  }
}
