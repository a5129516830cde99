/*
 * Hosts a Xamarin.Forms application inside a plain Android activity. OnCreate initializes Forms,
 * runs the InitExtra hook, then loads the application returned by GetApp, timing that load. Init
 * also starts a session-duration timer, which stays open until OnDestroy disposes it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Size = Xamarin.Forms.Size;
using Uri = System.Uri;


namespace Quaveno.Mobile.Platform
{
    [Obsolete("'DefaultFormsAppActivity' is obselete, use 'DefaultNativeAppWrapper' instead")]
    public abstract class DefaultFormsAppActivity : FormsApplicationActivity
    {
        protected abstract Xamarin.Forms.Application GetApp();

        public DefaultFormsAppActivity() { }

        public DefaultFormsAppActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        private IDisposable SessionTrack { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Xamarin.Forms.Forms.Init(this, bundle);
            // InitExtra runs after Forms.Init and before GetApp is called, so anything an override
            // sets up is already in place when the application is constructed and loaded.
            InitExtra();

            Init(GetApp());
        }

        protected override void OnDestroy()
        {
            SessionTrack.Dispose();
            base.OnDestroy();
        }

        private void Init(Xamarin.Forms.Application app)
        {
            // This timer is kept in SessionTrack and measures the whole life of the activity; the
            // LoadApplication timer below ends when its using block exits.
            SessionTrack = AppInsights.TrackTime("Session - Duration");
            using (AppInsights.TrackTime(nameof(LoadApplication)))
            {
                LoadApplication(app);
            }
        }

        protected virtual void InitExtra() { }
    }
}
