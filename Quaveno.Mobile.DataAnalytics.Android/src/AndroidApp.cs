/*
 * Declares the app's Android application class with a large heap; everything else comes from the
 * generic base.
 */
using System;
using Android.App;
using Android.Runtime;

namespace Quaveno.Mobile.DataAnalytics {

    [global::Android.App.Application(LargeHeap = true)]
    public class AndroidApp : Quaveno.Mobile.Platform.ApplicationBase<App, Bootstrapper> {
        public AndroidApp() : base() {
            
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java instance.
        /// </summary>
        public AndroidApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
    }
}
