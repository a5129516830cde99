/*
 * Cross-fades two cover images while the page is visible. Each OnAppearing resets their opacities
 * and starts a 15-second repeating timer tagged with a generation number. Each tick swaps the two
 * opacities. A timer stops once the page disappears or a newer one replaces it, and a failed
 * animation is reported and reset.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Shared.Core;
using GalraTec;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.ProcessDisplay
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class HomeMenuView : ContentPage
    {
        private volatile bool _hasAppeared;
        /// <summary>
        /// Incremented on every appearance; each timer keeps running only while its captured value
        /// is still the latest.
        /// </summary>
        private int _timerGeneration;

        public HomeMenuView()
        {
            InitializeComponent ();
            this.AutoWire ();
            _hasAppeared = false;
        }

        protected override void OnAppearing ()
        {
            base.OnAppearing ();

            _hasAppeared = true;
            int generation = ++_timerGeneration;
            ResetOpacity();

            // Device.StartTimer fires first after 15 s, then again every 15 s for as long as the
            // callback returns true. Returning false stops the timer on the next tick after
            // OnDisappearing or after a later OnAppearing has started a newer timer.
            Device.StartTimer (TimeSpan.FromSeconds (15), () =>
            {
                bool isCurrent = _hasAppeared && generation == _timerGeneration;
                if (isCurrent)
                {
                    Animate()
                        .ContinueWith (b =>
                        {
                            if (b.IsFaulted)
                            {
                                b.Exception.Report ("Image Cover Animation");
                                ResetOpacity();
                            }
                        });
                }

                return isCurrent;
            });
        }

        private async Task Animate()
        {
            // Both values are read before either fade starts, so from 0 and 1 ImageCover1 fades to
            // 1 and ImageCover2 to 0 over 2000 ms, and the next tick reverses them.
            double imageOneOpacity = ImageCover1.Opacity;
            double imageTwoOpacity = ImageCover2.Opacity;

            await Task.WhenAll (new[]
                {
                    ImageCover1.FadeTo (imageTwoOpacity, 2000, Easing.SinInOut),
                    ImageCover2.FadeTo (imageOneOpacity, 2000, Easing.SinInOut)
                }
            );
        }

        private void ResetOpacity()
        {
            if (!_hasAppeared)
            {
                return;
            }

            // Posted to the main thread because the fault continuation may run elsewhere.
            Device.BeginInvokeOnMainThread (() =>
            {
                ImageCover1.Opacity = 0;
                ImageCover2.Opacity = 1;
            });
        }

        protected override void OnDisappearing ()
        {
            base.OnDisappearing ();
            // Makes the running timer return false on its next tick and turns ResetOpacity into a
            // no-op.
            _hasAppeared = false;
        }
    }
}
