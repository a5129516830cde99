/*
 * Android ListView renderer, registered for every Forms ListView, that turns on the native
 * fast-scroll thumb once the native list exists.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ListView), typeof(ListViewRenderer))]

public class ListViewRenderer : Xamarin.Forms.Platform.Android.ListViewRenderer
{
    public ListViewRenderer(Context context) : base(context)
    {
    }

    public ListViewRenderer(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
    {
        base.OnElementChanged(e);

        // Skips the setting when the base call left no native control.
        if (Control == null) return;

        Control.FastScrollEnabled = true;
    }
}
