/*
 * Subclasses the ZXing Forms scanner page, calling only the base constructor and adding nothing
 * else.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;


namespace Quaveno.Mobile.ProcessEquipment
{	
	public class ScannerPage:ZXingScannerPage
	{
		public ScannerPage() : base()
		{
		}
	}
}
