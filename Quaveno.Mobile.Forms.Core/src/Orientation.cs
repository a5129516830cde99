/*
 * Tracks whether the main page is in landscape or portrait, and raises the static Changed event
 * when the landscape state flips. The static constructor throws unless Application.Current already
 * exists. It hooks the current main page and watches for MainPage being replaced; each newly
 * hooked page gets a forced update, so Changed fires once on hook-up. SizeChanged drives Update,
 * and the Appearing and Disappearing handlers detach and reattach that handler.
 */
using Quaveno.Shared.Core;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public static class Orientation
    {
        public static EventHandler<bool> Changed;

        static Orientation()
        {
            if (Application.Current == null)
                throw new InvalidOperationException("Call LoadApplication before using this class");

            Application.Current.PropertyChanged += Current_PropertyChanged;
            SetupWatch(Application.Current.MainPage);
        }

        public static bool IsLandscape { get; private set; }

        public static bool IsPortrait { get; private set; }

        private static void SetupWatch(Page mainpage)
        {
            if (mainpage == null)
                return;

            Update(mainpage, true);

            mainpage.Disappearing += OnPageDisappearing;
            mainpage.Appearing += OnPageAppearing;

            mainpage.SizeChanged += OnSizeChanged;
        }

        private static void Current_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(Application.MainPage))
                return;

            SetupWatch(Application.Current.MainPage);
        }

        private static void OnPageAppearing(object sender, EventArgs e)
        {
            // Detaching first keeps SizeChanged from being subscribed twice when a page reappears
            // after SetupWatch has already attached it.
            OnPageDisappearing(sender, e);

            if ((sender as Page) is Page page)
            {
                page.SizeChanged += OnSizeChanged;
            }
        }

        private static void OnPageDisappearing(object sender, EventArgs e)
        {
            if ((sender as Page) is Page page)
            {
                page.SizeChanged -= OnSizeChanged;
            }
        }

        private static void OnSizeChanged(object sender, EventArgs e)
        {
            Update(sender as Page);
        }

        private static void Update(Page page, bool force = false)
        {
            bool new_IsLandscape = page.IsLandscape();

            IsPortrait = page.IsPortrait();

            // IsLandscape is assigned only inside the raise call, so the comparison uses the old
            // value; IsPortrait is refreshed on every call.
            if ((new_IsLandscape != (IsLandscape)) || force)
            {
                DelegateExtensions.Raise(typeof(Orientation), Changed, IsLandscape = new_IsLandscape);
            }
        }
    }
}
