/*
 * Android renderer that tints a custom progress bar's drawables with its BarColor. The color is
 * applied when a native control is attached and again whenever BarColorProperty changes. A default
 * color leaves the platform's own styling untouched.
 */
using Android.Graphics;
using Android.Widget;
using Quaveno.Mobile.Forms.Core;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Quaveno.Mobile.Platform.Renderers
{
   public class ProgressBarRenderer : global::Xamarin.Forms.Platform.Android.ProgressBarRenderer
   {
      public ProgressBarRenderer(Android.Content.Context context) : base(context)
      {
      }

      public Quaveno.Mobile.Forms.Core.ProgressBar CoreProgressBar => Element as Quaveno.Mobile.Forms.Core.ProgressBar;

      protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ProgressBar> e)
      {
         base.OnElementChanged(e);

         if (Control == null)
            return;

         UpdateBarColor();
      }

      protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         base.OnElementPropertyChanged(sender, e);

         if (e.PropertyName == Quaveno.Mobile.Forms.Core.ProgressBar.BarColorProperty.PropertyName)
            UpdateBarColor();
      }

      private void UpdateBarColor()
      {
         var barColor = CoreProgressBar.BarColor;

         if (barColor == default(Xamarin.Forms.Color))
            return;

         // Both drawables are tinted because Android draws IndeterminateDrawable in indeterminate
         // mode and ProgressDrawable otherwise; SrcIn keeps each drawable's shape and replaces its
         // color.
         Control.IndeterminateDrawable.SetColorFilter(barColor.ToAndroid(), PorterDuff.Mode.SrcIn);
         Control.ProgressDrawable.SetColorFilter(barColor.ToAndroid(), PorterDuff.Mode.SrcIn);
      }
   }
}
