/*
 * Subclasses the ZXing Forms scanner view with an empty constructor and no other members.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace Quaveno.Mobile.ProcessEquipment
{
	public class ScannerView:ZXingScannerView
	{
		public ScannerView()
		{
		}
	}
}
