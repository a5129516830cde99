/*
 * Subclasses ZXing's EncodingOptions, adding no members or behavior of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Common;

namespace Quaveno.Mobile.ProcessEquipment
{
	public class BarcodeEncodingOptions:EncodingOptions
	{
		public BarcodeEncodingOptions()
		{
		}
	}
}
