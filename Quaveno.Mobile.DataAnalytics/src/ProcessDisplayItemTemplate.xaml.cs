using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.DataAnalytics
{
    /// <summary>
    /// Process display item template.
    /// </summary>
	public partial class ProcessDisplayItemTemplate
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Quaveno.Mobile.DataAnalytics.ProcessDisplayItemTemplate"/> class.
        /// </summary>
		public ProcessDisplayItemTemplate()
		{
			// Builds the label bound to Name; the bound item must expose that property.
			InitializeComponent();
		}
	}
}
