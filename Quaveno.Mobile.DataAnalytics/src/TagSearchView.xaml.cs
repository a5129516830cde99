using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.DataAnalytics
{
	/// <summary>
	/// Tag search view.
	/// </summary>
	public partial class TagSearchView
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="T:Quaveno.Mobile.DataAnalytics.TagSearchView"/> class.
		/// </summary>
        public TagSearchView()
	    {
            // InitializeComponent must run first so the named SearchBar and ListView exist before
            // AutoWire is called.
            InitializeComponent();
	        this.AutoWire();
		}
    }
}
