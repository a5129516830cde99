/*
 * A scroll view that moves a bound child view as the page scrolls, on Android and iOS only. The
 * constructor hooks Scrolled to Parallax, which reads ScrollY and sets the child's TranslationY
 * and Scale. The child's height is cached the first time Parallax sees it while the cache is zero
 * or less.
 */
using System;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class ParallaxScrollView : ScrollView
    {
        public static readonly BindableProperty ParallaxViewProperty = BindableProperty.Create("ParallaxView", typeof(View), typeof(ParallaxScrollView), null);
        private Double height;

        private bool IsParallaxCoolOnPlatform { get; } = Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS;

        public ParallaxScrollView()
        {
            if (IsParallaxCoolOnPlatform)
                this.Scrolled += (sender, e) => { Parallax(); };
        }

        public View ParallaxView
        {
            get { return (View)GetValue(ParallaxViewProperty); }
            set
            {
                if (Equals(ParallaxView, value))
                    return;

                SetValue(ParallaxViewProperty, value);
                OnPropertyChanged();
            }
        }

        public void Parallax()
        {
            if (ParallaxView == null || !IsParallaxCoolOnPlatform)
                return;

            if (height <= 0)
                height = ParallaxView.Height;

            // Scrolling down gives a negative offset at 2.5 times less than the scroll: ScrollY
            // 100 gives -(int)40, so -40.
            var val = -(Int32)((float)ScrollY / 2.5f);
            if (val < 0)
            {
                ParallaxView.Scale = 1;
                ParallaxView.TranslationY = val;
            }
            else
            {

                // At zero or negative ScrollY, iOS stretches the view. With a cached height of 200
                // and ScrollY -50, the new height is 250, Scale is 1.25 and TranslationY is 25.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    var newheight = height + ScrollY * -1;
                    ParallaxView.Scale = newheight / height;
                    ParallaxView.TranslationY = -(ScrollY / 2);
                }
                else
                {
                    ParallaxView.Scale = 1;
                    ParallaxView.TranslationY = 0;
                }
            }
        }
    }
}
