/*
 * Wraps a single child so the user can pinch to zoom it, drag it while panning is enabled, and
 * double-tap to reset it. The pinch and pan handlers share translatedX and translatedY as the
 * committed offset. Each gesture builds on that offset while running and writes the final
 * translation back when it completes, so the two gestures can alternate without jumping. Both
 * handlers set the child's anchor to its top-left corner, which the offset and clamping arithmetic
 * relies on. The IsPanningEnabled property adds or removes the pan recognizer at runtime.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Ralronix.Domain.Common.Extensions;

namespace Quaveno.Mobile.Forms.Core
{
    public class ZoomableContentView : ContentView
    {
        private double currentScale;
        private double startScale;
        private double translatedX = 0.0;
        private double translatedY = 0.0;
        private double startX = 0.0;
        private double startY = 0.0;
        /// <summary>
        /// Set by a pan's Started phase so that Running updates arriving without a Started phase
        /// are ignored.
        /// </summary>
        private bool startedPannig = false;

        public static readonly BindableProperty IsPanningEnabledProperty = BindableProperty.Create("IsPanningEnabled", typeof(bool), typeof(ZoomableContentView), true);
        public bool IsPanningEnabled
        {
            get { return (bool)GetValue(IsPanningEnabledProperty); }
            set { SetValue(IsPanningEnabledProperty, value); }
        }

        /// <summary>
        /// Values below 1 are coerced up to 1, so setting 0.5 stores 1 and zooming can never shrink
        /// the child; the default is 4.
        /// </summary>
        public static readonly BindableProperty MaxScaleProperty = BindableProperty.Create("MaxScale", typeof(double), typeof(ZoomableContentView), 4.0, BindingMode.OneWay, null, null, null,
            (_, value) => Math.Max((double)value, 1.0), null);
        public double MaxScale
        {
            get { return (double)GetValue(MaxScaleProperty); }
            set { SetValue(MaxScaleProperty, value); }
        }

        public ZoomableContentView()
        {
            var panGesture = new PanGestureRecognizer();
            panGesture.PanUpdated += OnPanUpdated;

            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;

            var tap = new TapGestureRecognizer();
            // Resets the child and the committed offsets together, so the next pinch or pan starts
            // from the identity transform.
            tap.Tapped += (s, e) => {
                // restore pinch state
                currentScale = Content.Scale = 1;
                // restore panning state
                translatedX = Content.TranslationX = 0;
                translatedY = Content.TranslationY = 0;
            };
            tap.NumberOfTapsRequired = 2;

            GestureRecognizers.Add(tap);
            GestureRecognizers.Add(pinch);
            GestureRecognizers.Add(panGesture);

            string panPropName = "IsPanningEnabled";
            // Keeps the recognizer list in step with IsPanningEnabled; the Contains check prevents
            // adding the same recognizer twice.
            PropertyChanged += (object sender, PropertyChangedEventArgs e) =>
            {
                if (e.PropertyName != panPropName)
                    return;

                if (this.IsPanningEnabled == false)
                {
                    GestureRecognizers.Remove(panGesture);
                }
                else if (this.IsPanningEnabled && !this.GestureRecognizers.Contains(panGesture))
                {
                    GestureRecognizers.Add(panGesture);
                }                   
            };
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (e.Status == GestureStatus.Started)
            {
                // Store the current scale factor applied to the wrapped user interface element,
                // and zero the components for the center point of the translate transform.
                startScale = Content.Scale;
                Content.AnchorX = 0;
                Content.AnchorY = 0;
            }
            if (e.Status == GestureStatus.Running)
            {
                // Calculate the scale factor to be applied.
                currentScale += (e.Scale - 1) * startScale;
                currentScale = Math.Max(1, currentScale);

                if (currentScale > MaxScale)
                    currentScale = MaxScale;

                // The ScaleOrigin is in relative coordinates to the UI element,
                // so get the X pixel coordinate.
                double renderedX = Content.X + translatedX;
                // Converts the pinch origin, which is relative to this view, into a fraction of
                // the child's width by removing its current left offset.
                double deltaX = renderedX / Width;
                double deltaWidth = Width / (Content.Width * startScale);
                double originX = (e.ScaleOrigin.X - deltaX) * deltaWidth;

                // The ScaleOrigin is in relative coordinates to the UI element,
                // so get the Y pixel coordinate.
                double renderedY = Content.Y + translatedY;
                double deltaY = renderedY / Height;
                double deltaHeight = Height / (Content.Height * startScale);
                double originY = (e.ScaleOrigin.Y - deltaY) * deltaHeight;

                // Calculate the transformed element pixel coordinates.
                double targetX = translatedX - (originX * Content.Width) * (currentScale - startScale);
                double targetY = translatedY - (originY * Content.Height) * (currentScale - startScale);

                // Apply translation based on the change in origin.
                Content.TranslationX = targetX.Clamp(-Content.Width * (currentScale - 1), 0);
                Content.TranslationY = targetY.Clamp(-Content.Height * (currentScale - 1), 0);

                // Apply scale factor.
                Content.Scale = currentScale;
            }
            if (e.Status == GestureStatus.Completed)
            {
                // Store the translation delta's of the wrapped user interface element.
                translatedX = Content.TranslationX;
                translatedY = Content.TranslationY;
            }
        }

        private void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (!IsPanningEnabled)
                return;

            switch(e.StatusType)
            {
                default:
                    break;
                case GestureStatus.Started:
                    startedPannig = true;
                    // Store the translation applied during the pan
                    startX = e.TotalX;
                    startY = e.TotalY;
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;
                case GestureStatus.Running:
                    // Skips Running updates unless a Started phase has been seen.
                    if (!startedPannig)
                        return;
                    
                    // The amount the scaled child overhangs the view, e.g. scale 2 and width 300
                    // give 300, so TranslationX stays between -300 and 0.
                    double extraW = Content.Scale * Content.Width - Content.Width;
                    // The committed offset plus the drag distance since Started gives the new
                    // position before clamping.
                    Content.TranslationX = Math.Min(0, Math.Max(-extraW, translatedX + e.TotalX - startX));

                    double extraH = Content.Scale * Content.Height - Content.Height;
                    Content.TranslationY = Math.Min(0, Math.Max(-extraH, translatedY + e.TotalY - startY));
                    break;

                case GestureStatus.Completed:
                    // Clears the flag and commits the clamped offset so the next gesture continues
                    // from here.
                    startedPannig = false;
                    // Store the translate delta's of the wrapped user interface element
                    translatedX = Content.TranslationX;
                    translatedY = Content.TranslationY;
                    break;
            }
        }
    }
}
