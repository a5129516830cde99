/*
 * Android label renderer, registered for every Label, that sets the native text's ellipsize mode
 * to marquee. It also lets the Behaviors.AutoFormatLinks attached property turn web-address
 * auto-linking on and off. Property changes, including the base handling, run through
 * Platform.ExecuteSafely.
 */
using System.ComponentModel;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Text.Util;
using Ralronix.Domain.Common;
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Platform = Ralronix.Domain.Common.Platform;

[assembly: ExportRenderer(typeof(Label), typeof(LabelRenderer))]

public class LabelRenderer : Xamarin.Forms.Platform.Android.LabelRenderer
{
    public LabelRenderer(Context context) : base(context)
    {
    }

    public LabelRenderer(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Label> e)
    {
        base.OnElementChanged(e);

        if (Control == null) return;

        Control.Ellipsize = TextUtils.TruncateAt.Marquee;
        // With isSetup true, a label whose links are off leaves AutoLinkMask untouched instead of
        // writing 0 to it.
        UpdateUrlHandling(isSetup: true);
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        Platform.ExecuteSafely(() =>
        {
            if (e.PropertyName == Behaviors.AutoFormatLinksProperty.PropertyName)
            {
                UpdateUrlHandling();
            }
            base.OnElementPropertyChanged(sender, e);
        });
    }

    void UpdateUrlHandling(bool isSetup = false)
    {
        if (Behaviors.GetAutoFormatLinks(Element))
        {
            Control.AutoLinkMask = MatchOptions.WebUrls;
            // Reassigning the text to itself makes the control run link detection again with the
            // new mask on the current text.
            Control.TextFormatted = Control.TextFormatted;
        }
        else
        {
            if (!isSetup)
            {
                // A mask of 0 turns auto-linking off, and the text is reassigned again so that
                // links already applied are dropped.
                Control.AutoLinkMask = 0;
                Control.TextFormatted = Control.TextFormatted;
            }
        }
    }
}
