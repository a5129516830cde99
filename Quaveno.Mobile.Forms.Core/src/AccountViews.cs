using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>Account recovery screen: the recovery template as a page.</summary>
    public class DefaultAccountRecoveryView : ContentPage
    {
        public DefaultAccountRecoveryView() => Content = new DefaultAccountRecoveryTemplate();
    }

    /// <summary>Account registration screen: the registration template as a page.</summary>
    public class DefaultAccountRegistrationView : ContentPage
    {
        public DefaultAccountRegistrationView() => Content = new DefaultAccountRegistrationTemplate();
    }

    /// <summary>Access code screen: the access code template as a page.</summary>
    public class DefaultAccessCodeVerificationView : ContentPage
    {
        public DefaultAccessCodeVerificationView() => Content = new DefaultAccessCodeVerificationTemplate();
    }

    /// <summary>New credentials screen: the credentials update template as a page.</summary>
    public class DefaultAccountRecoveryCredentialsUpdateView : ContentPage
    {
        public DefaultAccountRecoveryCredentialsUpdateView() => Content = new DefaultAccountRecoveryCredentialsUpdateTemplate();
    }
}
