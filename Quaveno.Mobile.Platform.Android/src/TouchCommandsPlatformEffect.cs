/*
 * Android side of TouchCommandsEffect. It listens to touches on the native view and reports
 * Pressed, Moved, Released, Cancelled, Entered and Exited actions to the Forms effect, with
 * locations in device-independent units. All instances share two static maps: one from native
 * views to their effects, and one from pointer ids to the effect that currently owns each pointer.
 * Without Capture, a pointer that moves onto another registered view is handed to that view's
 * effect, with Exited fired on the old one and Entered on the new one. With Capture, the effect
 * that received the press keeps all of that pointer's events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

[assembly: ResolutionGroupName("RalronixEffects")]
[assembly: ExportEffect(typeof(TouchCommandsPlatformEffect), nameof(TouchCommandsEffect))]

public partial class TouchCommandsPlatformEffect : PlatformEffect
{
    /// <summary>
    /// Reused buffer for GetLocationOnScreen results: x, then y, in screen pixels.
    /// </summary>
    private readonly int[] twoIntArray = new int[2];
    private View view;
    private Element formsElement;
    private TouchCommandsEffect pclTouchEffect;
    /// <summary>
    /// A single flag per effect, copied from the Forms effect on each press, so it covers every
    /// pointer on this view. It decides whether moves and releases stay with this effect or follow
    /// the pointer across views.
    /// </summary>
    private bool capture;

    // Static variables and methods
    static Dictionary<View, TouchCommandsPlatformEffect> viewDictionary = new Dictionary<View, TouchCommandsPlatformEffect>();
    /// <summary>
    /// Maps a pointer id from MotionEvent.GetPointerId to the effect that last received its events.
    /// The entry is removed on release or cancel; the view map above holds every attached effect by
    /// its native view.
    /// </summary>
    static Dictionary<int, TouchCommandsPlatformEffect> idToEffectDictionary = new Dictionary<int, TouchCommandsPlatformEffect>();
    /// <summary>
    /// Converts screen pixels to Forms units by dividing by the display density; at density 2.0,
    /// 300 px becomes 150.
    /// </summary>
    private Func<double, double> fromPixels;

    /// <summary>
    /// Subscribes the native view (the control, else its container) to touches when the element
    /// carries the Forms effect; Xamarin.Forms calls this on attach.
    /// </summary>
    protected override void OnAttached()
    {
        // When an element has no separate control, its container view receives the touches.
        view = Control ?? Container;
        pclTouchEffect = Element.Effects.OfType<TouchCommandsEffect>().FirstOrDefault();
        // Without the Forms effect or a native view, nothing is registered or subscribed.
        if (pclTouchEffect == null || view == null)
            return;
        // Dictionary.Add throws if the same native view is already registered.
        viewDictionary.Add(view, this);
        formsElement = Element;
        fromPixels = px => px / Android.Content.Res.Resources.System.DisplayMetrics.Density;
        view.Touch += OnTouch;
    }

    protected override void OnDetached()
    {
        // Only a view that OnAttached registered is removed and unsubscribed.
        if (viewDictionary.ContainsKey(view))
        {
            viewDictionary.Remove(view);
            view.Touch -= OnTouch;
        }
    }

    void OnTouch(object sender, View.TouchEventArgs args)
    {
        // Get the view
        args.Handled = true;

        View senderView = sender as View;
        MotionEvent motionEvent = args.Event;

        // Two object common to all the events
        int index = motionEvent.ActionIndex;
        int id = motionEvent.GetPointerId(index);
        senderView.GetLocationOnScreen(twoIntArray);
        // Screen position is the view's screen origin plus the pointer's view-relative
        // coordinates; a view at (100, 200) touched at (10, 5) gives (110, 205).
        Point pointerLocation = new Point(twoIntArray[0] + motionEvent.GetX(index), twoIntArray[1] + motionEvent.GetY(index));

        // Use ActionMasked here rather than Action to reduce the number of possibilities
        switch (args.Event.ActionMasked)
        {
            // Other masked actions, such as hover events, are ignored.
            default:
                return;
            case MotionEventActions.Up:
            case MotionEventActions.PointerUp:
                // In capture mode the release goes to this effect, which got the press. Otherwise
                // the final position is first checked against all views, and the release goes to
                // whichever effect owns the pointer by then.
                if (capture)
                {
                    FireEvent(this, id, TouchActionType.Released, pointerLocation);
                }
                else
                {
                    CheckForBoundaryHop(id, pointerLocation);
                    if (idToEffectDictionary.TryGetValue(id, out var buttonEffect) && buttonEffect != null)
                    {
                        FireEvent(buttonEffect, id, TouchActionType.Released, pointerLocation);
                    }
                }
                // Frees the pointer id, so a later press can reuse it.
                idToEffectDictionary.Remove(id);
                break;
            case MotionEventActions.Cancel:
                if (capture)
                {
                    FireEvent(this, id, TouchActionType.Cancelled, pointerLocation);
                }
                else
                {
                    if (idToEffectDictionary.TryGetValue(id, out var cancelEffect) && cancelEffect != null)
                    {
                        FireEvent(cancelEffect, id, TouchActionType.Cancelled, pointerLocation);
                    }
                }
                idToEffectDictionary.Remove(id);
                break;
            case MotionEventActions.Down:
            case MotionEventActions.PointerDown:
                // A new pointer is reported to this effect and becomes owned by it.
                FireEvent(this, id, TouchActionType.Pressed, pointerLocation);
                idToEffectDictionary[id] = this;
                capture = pclTouchEffect.Capture;
                break;
            case MotionEventActions.Move:
                // A Move event carries every active pointer, so each one is handled, with its
                // location recomputed from its own index.
                for (index = 0; index < motionEvent.PointerCount; index++)
                {
                    id = motionEvent.GetPointerId(index);
                    if (capture)
                    {
                        senderView.GetLocationOnScreen(twoIntArray);
                        pointerLocation = new Point(twoIntArray[0] + motionEvent.GetX(index), twoIntArray[1] + motionEvent.GetY(index));
                        FireEvent(this, id, TouchActionType.Moved, pointerLocation);
                    }
                    else
                    {
                        senderView.GetLocationOnScreen(twoIntArray);
                        pointerLocation = new Point(twoIntArray[0] + motionEvent.GetX(index), twoIntArray[1] + motionEvent.GetY(index));
                        CheckForBoundaryHop(id, pointerLocation);
                        if (idToEffectDictionary.TryGetValue(id, out var effect) && effect != null)
                        {
                            FireEvent(effect, id, TouchActionType.Moved, pointerLocation);
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Searches every registered view for one whose screen rectangle contains the point. The
    /// rectangle's origin is shifted by translation and its size scaled; a view at x 100 with
    /// TranslationX 20, width 50 and ScaleX 2 spans 120 to 220. Views that fail to report a
    /// location are skipped. Only a pointer already in the id map can hop to another effect.
    /// </summary>
    void CheckForBoundaryHop(int id, Point pointerLocation)
    {
        foreach (View view in viewDictionary.Keys)
        {
            try
            {
                view.GetLocationOnScreen(twoIntArray);
            }
            catch
            {
                continue;
            }
            var touchEffect = viewDictionary[view];
            double viewX = twoIntArray[0] + view.TranslationX;
            double viewY = twoIntArray[1] + view.TranslationY;
            var viewHeight = view.Height;
            var viewWidth = view.Width;
            var viewHeightScaled = viewHeight * view.ScaleY;
            var viewWidthScaled = viewWidth * view.ScaleX;
            var viewRect = new Xamarin.Forms.Rectangle(viewX, viewY, viewWidthScaled, viewHeightScaled);
            if (viewRect.Contains(pointerLocation))
            {
                // Ownership moves only when the containing view belongs to a different effect than
                // the one that owns the pointer now.
                if (idToEffectDictionary.TryGetValue(id, out var buttonEffect) && buttonEffect != touchEffect)
                {
                    if (buttonEffect != null)
                    {
                        FireEvent(buttonEffect, id, TouchActionType.Exited, pointerLocation);
                    }
                    if (touchEffect != null)
                    {
                        FireEvent(touchEffect, id, TouchActionType.Entered, pointerLocation);
                    }
                    idToEffectDictionary[id] = touchEffect;
                }
            }
        }
    }

    /// <summary>
    /// Turns the screen point into coordinates relative to the target effect's view, then into
    /// Forms units, and calls that effect's OnTouchAction with its Forms element; a null target is
    /// ignored. For example, (110, 205) on a view at (100, 200) at density 2 gives (5, 2.5).
    /// </summary>
    void FireEvent(TouchCommandsPlatformEffect touchEffect, int id, TouchActionType actionType, Point pointerLocation)
    {
        if (touchEffect == null) return;
        Action<Element, TouchActionEventArgs> action = touchEffect.pclTouchEffect.OnTouchAction;
        touchEffect.view.GetLocationOnScreen(twoIntArray);
        double offsetX = pointerLocation.X - twoIntArray[0];
        double offsetY = pointerLocation.Y - twoIntArray[1];
        var formsLocation = new Point(fromPixels.Invoke(offsetX), fromPixels.Invoke(offsetY));
        action(touchEffect.formsElement, new TouchActionEventArgs(id, actionType, formsLocation));
    }
}
