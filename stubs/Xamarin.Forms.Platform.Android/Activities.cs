// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity / FormsApplicationActivity: they host the
// loaded Application and pass the activity lifecycle and the back button on to it, as Xamarin.Forms does on Android.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Application = Xamarin.Forms.Application;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        public static int ToolbarResource { get; set; }
        public static int TabLayoutResource { get; set; }

        Application application;
        bool started, paused;

        public FormsAppCompatActivity() { }

        /// <summary>The application whose MainPage this activity shows.</summary>
        public static Application LoadedApplication { get; private set; }

        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            Xamarin.Forms.Application.SetCurrentApplication(application);
            LoadedApplication = application;
        }

        protected override void OnCreate(Bundle savedInstanceState) => base.OnCreate(savedInstanceState);

        protected override void OnStart()
        {
            base.OnStart();
            if (!started) { started = true; application?.SendStart(); }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (paused) { paused = false; application?.SendResume(); }
        }

        protected override void OnPause()
        {
            base.OnPause();
            paused = true;
            application?.SendSleep();
        }

        protected override void OnDestroy() => base.OnDestroy();
        protected override void OnNewIntent(Intent intent) => base.OnNewIntent(intent);
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data) => base.OnActivityResult(requestCode, resultCode, data);

        /// <summary>The top modal page, then the main page, may handle back; otherwise the activity finishes.</summary>
        public override void OnBackPressed()
        {
            var main = application?.MainPage;
            var modal = main?.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed()) main.Navigation.PopModalAsync();
                return;
            }
            if (main == null || !main.SendBackButtonPressed())
                base.OnBackPressed();
        }
    }

    [Obsolete("FormsApplicationActivity is obsolete; use FormsAppCompatActivity.")]
    public class FormsApplicationActivity : FormsAppCompatActivity
    {
    }

    /// <summary>The Android platform; nothing here is drawn, the device runner shows the pages as text.</summary>
    public class Platform
    {
    }
}
