using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XFormsImage = Quaveno.Mobile.Forms.Core.Image;
using Quaveno.Shared.Core;
using Ralronix.Domain.Common;

namespace Quaveno.Mobile.Platform.Renderers
{
	/// <summary>
	/// Custom renderer for <see cref="Quaveno.Mobile.Forms.Core.Image"/> elements.
	/// </summary>
	public class ImageRenderer : Xamarin.Forms.Platform.Android.ImageRenderer
    {
        #region Fields
        private bool isDisposed = false;
        #endregion

		#region Constructors
		public ImageRenderer(Context context) : base(context)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the associated core <see cref="Quaveno.Mobile.Forms.Core.Image"/>.
		/// </summary>
		public XFormsImage CoreImage => Element as XFormsImage;

        /// <summary>
        /// Gets a bool indicating if the tint color should be applied.
        /// </summary>
        public bool ShouldApplyTint => 
            CoreImage?.TintColor != Xamarin.Forms.Color.Transparent && CoreImage?.TintColor != Xamarin.Forms.Color.Default;
        #endregion
        #region Methods

        /// <summary>
        /// Method invoked to instruct the renderer to update its underlying control based on the newly assigned <see cref="P:Xamarin.Forms.Platform.Android.ImageRenderer.Element" />.
        /// </summary>
        /// <param name="e">An <see cref="T:Xamarin.Forms.Platform.Android.ElementChangedEventArgs`1" /> that contains the old and new <see cref="P:Xamarin.Forms.Platform.Android.ImageRenderer.Element" />.</param>
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
        {
            base.OnElementChanged(e);

            // Control is null until the base class creates the native view, and without it there
            // is nothing to tint.
            if (this.isDisposed || Control == null || CoreImage == null)
            {
                return;
            }

            // Below API 21 the circular clip drawn in DrawChild uses a software layer. This is set
            // once, when the first element is attached.
            if (e.OldElement == null && CoreImage.IsCircular)
            {
                if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                {
                    this.SetLayerType(LayerType.Software, null);
                }
            }

            // Passing true on the first call skips clearing a filter that was never set.
            this.SetTint(true);
        }

        /// <summary>
        /// Method invoked when a property on the underlying <see cref="P:Xamarin.Forms.Platform.Android.ImageRenderer.Element" /> changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="T:System.ComponentModel.PropertyChangedEventArgs" /> that contains event data.</param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property changes can still arrive after disposal. The base handler is not called in
            // that case.
            if (this.isDisposed)
            {
                return;
            }

            base.OnElementPropertyChanged(sender, e);

            if (this.isDisposed || this.Control == null || CoreImage == null)
            {
                return;
            }

            if (CoreImage.IsCircular)
            {
                // A circular image redraws when its size, border or shape changes, so the clip and
                // border follow.
                if (e.PropertyName == nameof(XFormsImage.Height) 
                    || e.PropertyName == nameof(XFormsImage.Width)
                    || e.PropertyName == nameof(XFormsImage.BorderColor)
                    || e.PropertyName == nameof(XFormsImage.BorderThickness)
                    || e.PropertyName == nameof(XFormsImage.IsCircular))
                {
                    this.Invalidate();
                }
            }

            if (e.PropertyName == nameof(XFormsImage.TintColor))
                this.SetTint(false);
        }

        /// <inheritdoc/>
        protected override bool DrawChild(Canvas canvas, Android.Views.View child, long drawingTime)
        {
            // Non-circular images, and images whose renderer has been disposed, draw normally.
            if (this.isDisposed || !CoreImage.IsCircular)
            {
                return base.DrawChild(canvas, child, drawingTime);
            }

            try
            {
                // First create the border with it's color
                int strokeWidth = CoreImage.BorderThickness;
                int width = (int)this.Width;
                int height = (int)this.Height;

                // The circle is inset by half the stroke so the border, centred on the path, stays
                // inside the view. For example, a 100 x 80 view with a 10-pixel border gets a
                // radius of 40 - 5 = 35.
                int radius = System.Math.Min(width, height) / 2;
                radius -= strokeWidth / 2;
                var borderPath = new Path();
                borderPath.AddCircle(
                    width / 2f,
                    height / 2f,
                    radius,
                    Path.Direction.Ccw);

                // Clip the area for the image within the border
                canvas.Save();
                // Restore undoes the clip before the border is drawn, so the outer half of the
                // stroke is not cut off.
                canvas.ClipPath(borderPath);
                var result = base.DrawChild(canvas, child, drawingTime);
                canvas.Restore();                

                // Fill the border with the border color
                if (strokeWidth > 0)
                {
                    using (var borderPaint = new Paint())
                    {
                        using (var fillPath = new Path())
                        {
                            fillPath.AddCircle((float)width / 2f, (float)height / 2f, radius, Path.Direction.Ccw);
                            borderPaint.AntiAlias = true;
                            borderPaint.StrokeWidth = strokeWidth;
                            borderPaint.SetStyle(Paint.Style.Stroke);
                            borderPaint.Color = CoreImage.BorderColor.ToAndroid();
                            canvas.DrawPath(fillPath, borderPaint);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                ex.Report();
            }

            // If drawing the circle fails, the child is drawn again without clipping.
            return base.DrawChild(canvas, child, drawingTime);
        }

        /// <summary>
        /// Applies TintColor with SrcIn, so every visible pixel takes the tint colour and
        /// transparent pixels stay transparent. A Transparent or Default tint clears any existing
        /// filter, except on the first call.
        /// </summary>
        private void SetTint(bool isInit = false)
        {
            global::Ralronix.Domain.Common.Platform.ExecuteSafely("ImageRenderer.SetTint", () => 
            {
                if (!this.ShouldApplyTint && !isInit)
                {
                    if (this.Control.ColorFilter != null)
                        this.Control.ClearColorFilter();

                    return;
                }

                if (ShouldApplyTint)
                {
                    PorterDuffColorFilter filter = new PorterDuffColorFilter(this.CoreImage.TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
                    this.Control.SetColorFilter(filter);
                }
            });

        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Object" /> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Set after base disposal. Callbacks that arrive later check this flag before touching
            // Control.
            this.isDisposed = true;
        }
        #endregion
    }
}
