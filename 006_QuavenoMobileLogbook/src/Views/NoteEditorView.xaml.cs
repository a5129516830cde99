using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.Views
{
  public partial class NoteEditorView : ContentPage
  {
    /// <summary>
    /// Builds the layout declared in the page's XAML.
    /// </summary>
    public NoteEditorView()
    {
      // Creates the XAML-declared controls; they are null before this call.
      InitializeComponent();
    }
  }
}
