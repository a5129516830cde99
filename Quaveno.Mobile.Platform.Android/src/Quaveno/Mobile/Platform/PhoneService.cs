/*
 * Call opens the dialer with the number prefilled through a tel: URI, without placing the call.
 * Sms sends the message straight away through the default SmsManager. The message is split into
 * parts first, so a long text is sent as one multipart message.
 */
using Android.App;
using Android.Telephony;
using Uri = Android.Net.Uri;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.PhoneService))]

namespace Quaveno.Mobile.Platform
{
    public class PhoneService : IPhoneService
    {
        public void Call(string person, string number)
        {
            Uri telUri = Uri.Parse("tel:" + number);
            Android.Content.Intent dialIntent = new Android.Content.Intent(Android.Content.Intent.ActionDial, telUri);
            Xamarin.Forms.Forms.Context.StartActivity(dialIntent);
        }

        public void Sms(string number, string message)
        {
            var parts = SmsManager.Default.DivideMessage(message);
            SmsManager.Default.SendMultipartTextMessage(number, null, parts, null, null);
        }

        public PhoneService() { }
    }
}
