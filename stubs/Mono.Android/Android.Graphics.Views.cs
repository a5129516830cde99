// Stands in for Mono.Android's Android.Graphics, .Views, .Widget and .Text: plain holders of what the code sets;
// nothing is drawn (the device runner shows pages as text). Toasts print one line.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;
        public Color(int argb) { this.argb = argb; }
        public Color(byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }
        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        /// <summary>
        /// Only hex strings are read here: a colour name such as "red", which Android's ParseColor
        /// accepts, makes Convert.ToUInt32 throw a FormatException. Six digits get an opaque alpha,
        /// so "#336699" gives 0xFF336699, and any other length keeps its digits as given.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            var value = Convert.ToUInt32(hex, 16);
            return new Color(unchecked((int)(hex.Length == 6 ? value | 0xFF000000 : value)));
        }
        public static explicit operator int(Color color) => color.argb;
        public int ToArgb() => argb;
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public class Bitmap : Java.Lang.Object
    {
        internal byte[] Data;
        public int Width { get; private set; }
        public int Height { get; private set; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0) throw new ArgumentException("width and height must be > 0");
            return new Bitmap { Width = width, Height = height };
        }

        /// <summary>
        /// Unlike Android, which crops to x, y, width and height and applies the matrix, this
        /// shares the source's bytes unchanged and only records the new size.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) =>
            new Bitmap { Width = width, Height = height, Data = source.Data };

        /// <summary>Writes the bytes the bitmap was decoded from; a bitmap drawn on this device has none, so it fails.</summary>
        public async Task<bool> CompressAsync(CompressFormat format, int quality, Stream stream)
        {
            if (Data == null) return false;
            await stream.WriteAsync(Data, 0, Data.Length);
            return true;
        }

        /// <summary>
        /// Clearing Data makes a later CompressAsync return false, whereas Android throws an
        /// IllegalStateException when compressing a recycled bitmap.
        /// </summary>
        public void Recycle() => Data = null;

        public sealed class Config { public static readonly Config Argb8888 = new Config(); }
        public sealed class CompressFormat { public static readonly CompressFormat Jpeg = new CompressFormat(), Png = new CompressFormat(); }
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// Any existing file counts as decoded, even one that is not an image, and Width and Height
        /// stay 0. Android returns null for bytes it cannot decode.
        /// </summary>
        public static Bitmap DecodeFile(string pathName) => File.Exists(pathName) ? new Bitmap { Data = File.ReadAllBytes(pathName) } : null;
        public static async Task<Bitmap> DecodeStreamAsync(Stream stream)
        {
            var copy = new MemoryStream();
            await stream.CopyToAsync(copy);
            return new Bitmap { Data = copy.ToArray() };
        }
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) { }
        public int Save() => 1;
        public bool ClipPath(Path path) => true;
        public void Restore() { }
        public void DrawPath(Path path, Paint paint) { }
    }

    public class Path : Java.Lang.Object
    {
        public void AddCircle(float x, float y, float radius, Direction dir) { }
        public sealed class Direction { public static readonly Direction Ccw = new Direction(), Cw = new Direction(); }
    }

    public class Paint : Java.Lang.Object
    {
        public bool AntiAlias { get; set; }
        public float StrokeWidth { get; set; }
        public Color Color { get; set; }
        public void SetStyle(Style style) { }
        public sealed class Style { public static readonly Style Stroke = new Style(), Fill = new Style(); }
    }

    public class Matrix : Java.Lang.Object
    {
        public float Rotation { get; private set; }
        public bool PostRotate(float degrees) { Rotation += degrees; return true; }
    }

    public class ColorFilter : Java.Lang.Object { }

    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { }
    }

    public static class PorterDuff
    {
        public sealed class Mode { public static readonly Mode SrcIn = new Mode(); }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { }
    }
}

namespace Android.Views
{
    public enum SoftInput { AdjustPan = 0x20, AdjustResize = 0x10 }
    public enum LayerType { None = 0, Software = 1, Hardware = 2 }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, PointerDown = 5, PointerUp = 6 }

    public class MotionEvent : Java.Lang.Object
    {
        public int ActionIndex { get; set; }
        public MotionEventActions ActionMasked { get; set; }
        public int PointerCount { get; set; } = 1;
        public float X { get; set; }
        public float Y { get; set; }
        public int GetPointerId(int pointerIndex) => pointerIndex;
        /// <summary>
        /// The pointer index is ignored: every pointer reports the same X and Y, unlike Android,
        /// which gives each pointer its own coordinates.
        /// </summary>
        public float GetX(int pointerIndex) => X;
        public float GetY(int pointerIndex) => Y;
    }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public Context Context { get; }
        public event EventHandler<TouchEventArgs> Touch;
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// Every view is its own root here, while Android returns the topmost view of the
        /// hierarchy.
        /// </summary>
        public View RootView => this;
        public void GetLocationOnScreen(int[] location) { location[0] = 0; location[1] = 0; }
        public void Draw(Graphics.Canvas canvas) { }
        public void SetBackground(Graphics.Drawables.Drawable background) { }
        public void SetBackgroundColor(Graphics.Color color) { }
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void Invalidate() { }
        public void SetLayerType(LayerType layerType, Graphics.Paint paint) { }
        public bool DispatchTouchEvent(MotionEvent e)
        {
            var args = new TouchEventArgs(false, e);
            Touch?.Invoke(this, args);
            return args.Handled;
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }
        protected virtual bool DrawChild(Graphics.Canvas canvas, View child, long drawingTime) => true;
    }

    public class Window : Java.Lang.Object
    {
        public View DecorView { get; } = new View(null);
        public void SetSoftInputMode(SoftInput mode) { }
        public void SetStatusBarColor(Graphics.Color color) { }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public class Toast : Java.Lang.Object
    {
        readonly string text;
        Toast(string text) { this.text = text; }
        /// <summary>
        /// The duration is ignored, and Show prints the text immediately.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);
        public void Show() => Console.WriteLine($"[toast] {text}");
    }

    public class TextView : Android.Views.View
    {
        public TextView(Context context) : base(context) { }
        public Android.Text.TextUtils.TruncateAt Ellipsize { get; set; }
        public Android.Text.Util.MatchOptions AutoLinkMask { get; set; }
        public Java.Lang.ICharSequence TextFormatted { get; set; }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class ListView : Android.Views.ViewGroup
    {
        public ListView(Context context) : base(context) { }
        public bool FastScrollEnabled { get; set; }
    }

    public class ImageView : Android.Views.View
    {
        public ImageView(Context context) : base(context) { }
        public Android.Graphics.ColorFilter ColorFilter { get; private set; }
        public void SetColorFilter(Android.Graphics.ColorFilter cf) => ColorFilter = cf;
        public void ClearColorFilter() => ColorFilter = null;
    }

    public class ProgressBar : Android.Views.View
    {
        public ProgressBar(Context context) : base(context) { }
        public Android.Graphics.Drawables.Drawable IndeterminateDrawable { get; set; } = new Android.Graphics.Drawables.Drawable();
        public Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; } = new Android.Graphics.Drawables.Drawable();
    }
}

namespace Android.Text
{
    public static class TextUtils
    {
        public sealed class TruncateAt { public static readonly TruncateAt Marquee = new TruncateAt(), End = new TruncateAt(); }
    }

    public enum SpanTypes { InclusiveExclusive = 17, ExclusiveExclusive = 33 }

    public class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string text;
        public SpannableString(string source) { text = source; }
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { }
        public override string ToString() => text;
    }
}

namespace Android.Text.Style
{
    public class StyleSpan : Java.Lang.Object { public StyleSpan(Android.Graphics.TypefaceStyle style) { } }
    public class ForegroundColorSpan : Java.Lang.Object { public ForegroundColorSpan(Android.Graphics.Color color) { } }
    public class BackgroundColorSpan : Java.Lang.Object { public BackgroundColorSpan(Android.Graphics.Color color) { } }
}

namespace Android.Text.Util
{
    [Flags] public enum MatchOptions { WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, All = 15 }
}

namespace Android.Text.Method
{
    public class LinkMovementMethod : Java.Lang.Object { }
}
