/*
 * Android renderer for the app's own Entry type, registered by the assembly attribute, that copies
 * two properties onto the native edit control. When PreferFlat is true the control's background is
 * removed, and Padding is applied as native insets. Both are applied once when an element is
 * attached, and again whenever the matching bindable property changes.
 */
using System.ComponentModel;
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Quaveno.Mobile.Forms.Core.Entry), typeof(EntryRenderer))]

public class EntryRenderer : Xamarin.Forms.Platform.Android.EntryRenderer
{
    public EntryRenderer()
    {
    }

    public EntryRenderer(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
    {
    }

    /// <summary>
    /// Null when the attached element is a plain Xamarin.Forms Entry or when no element is
    /// attached, which is why both handlers stop early on null.
    /// </summary>
    public Quaveno.Mobile.Forms.Core.Entry Entry => Element as Quaveno.Mobile.Forms.Core.Entry;

    protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
    {
        base.OnElementChanged(e);

        if (Entry == null) return;

        UpdateFlatness();
        UpdatePadding();
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);

        if (Entry == null) return;

        if (e.PropertyName == Quaveno.Mobile.Forms.Core.Entry.PaddingProperty.PropertyName)
        {
            UpdatePadding();
        }
        if (e.PropertyName == Quaveno.Mobile.Forms.Core.Entry.PreferFlatProperty.PropertyName)
        {
            UpdateFlatness();
        }
    }

    void UpdateFlatness()
    {
        // Only removes the background; setting PreferFlat back to false does not restore it.
        if (Entry.PreferFlat) Control.SetBackground(null);
    }

    void UpdatePadding()
    {
        var padding = Entry.Padding;
        // Padding values are truncated to whole numbers and passed on without density conversion,
        // so a Left of 10.7 becomes 10 native pixels.
        Control.SetPadding
        (
            (int)padding.Left,
            (int)padding.Top,
            (int)padding.Right,
            (int)padding.Bottom
        );
    }
}
