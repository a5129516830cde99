/*
 * Plays an entrance animation for the login view. Every control is first hidden at scale zero, and
 * the app description starts invisible at four times its size. The instruction, credentials and
 * login button then spring in one after another, and the remaining controls appear together with
 * the description.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Forms.Core
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginView : ContentView
    {
        public LoginView()
        {
            InitializeComponent();
        }

         /// <summary>
         /// Being async void, this returns to the caller at the first await, so callers cannot wait
         /// for the sequence to finish.
         /// </summary>
         public async void Animate()
        {
            var instruction = LoginInstruction;
            var credentialsContainer = CredentialsEntryContainer;
            var serverAddress = ServerAddressEntry;
            var languageSelection = LanguageOptionsContainer;
            SignUpButton.Scale = PasswordRecoveryButton.Scale = languageSelection.Scale = serverAddress.Scale = credentialsContainer.Scale = instruction.Scale = 0;
            LoginButton.Scale = 0;
            AppDescription.Opacity = 0;
            AppDescription.Scale = 4;
            await Task.Delay(300);

            // This is started but not awaited here, so the description's 1000 ms shrink and 2000
            // ms fade overlap the staggered animations below.
            var appDiscriptionAnimationTask = Task.WhenAll(
                AppDescription.ScaleTo(1, 1000, Easing.Linear),
                AppDescription.FadeTo(1, 2000, Easing.Linear)
            );

            // Each await finishes its 250 ms spring before the next starts, so the login button
            // settles about 750 ms after this line.
            await LoginInstruction.ScaleTo(1, 250, Easing.SpringOut);
            await CredentialsEntryContainer.ScaleTo(1, 250, Easing.SpringOut);
            await LoginButton.ScaleTo(1, 250, Easing.SpringOut);

            // Awaiting the description task here keeps the method running until its longer fade
            // completes.
            await Task.WhenAll(
                ServerAddressEntry.ScaleTo(1, 250, Easing.SpringOut),
                LanguageOptionsContainer.ScaleTo(1, 250, Easing.SpringOut),
                SignUpButton.ScaleTo(1, 250, Easing.SpringOut),
                PasswordRecoveryButton.ScaleTo(1, 250, Easing.SpringOut),
                appDiscriptionAnimationTask);
        }
    }
}
