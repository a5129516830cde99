using System;
using System.Windows.Input;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// A touch the platform effect reports: pointer id, stage and location in the element.
    /// </summary>
    public class TouchActionEventArgs : EventArgs
    {
        public TouchActionEventArgs(long id, TouchActionType type, Point location)
        {
            Id = id;
            Type = type;
            Location = location;
        }

        public long Id { get; }

        public TouchActionType Type { get; }

        public Point Location { get; }
    }

    /// <summary>
    /// The effect the touch commands of <see cref="Behaviors"/> attach; the platform effect
    /// "RalronixEffects.TouchCommandsEffect" reports each touch to <see cref="OnTouchAction"/>,
    /// which runs the element's command for that stage.
    /// </summary>
    public class TouchCommandsEffect : RoutingEffect
    {
        public static readonly TimeSpan LongPressDuration = TimeSpan.FromMilliseconds(500);

        private DateTime _pressedAt;

        public TouchCommandsEffect() : base("RalronixEffects." + nameof(TouchCommandsEffect))
        {
        }

        public event TouchActionEventHandler TouchAction;

        /// <summary>
        /// Whether the pressed element keeps receiving the touch after it leaves it.
        /// </summary>
        public bool Capture { get; set; } = true;

        public void OnTouchAction(Element element, TouchActionEventArgs args)
        {
            TouchAction?.Invoke(element, args);

            switch (args.Type)
            {
                case TouchActionType.Pressed:
                    _pressedAt = DateTime.UtcNow;
                    Behaviors.GetPressedCommand(element).TryExecute(Behaviors.GetPressedCommandParameter(element));
                    break;
                case TouchActionType.Released:
                    Behaviors.GetReleasedCommand(element).TryExecute(Behaviors.GetReleasedCommandParameter(element));
                    if (DateTime.UtcNow - _pressedAt >= LongPressDuration)
                    {
                        Behaviors.GetLongPressCommand(element).TryExecute(Behaviors.GetLongPressCommandParameter(element));
                        Behaviors.GetLongTapCommand(element).TryExecute(Behaviors.GetLongTapCommandParameter(element));
                    }
                    break;
                case TouchActionType.Entered:
                    Behaviors.GetEnteredCommand(element).TryExecute(Behaviors.GetEnteredCommandParameter(element));
                    break;
                case TouchActionType.Exited:
                    Behaviors.GetExitedCommand(element).TryExecute(Behaviors.GetExitedCommandParameter(element));
                    break;
            }
        }
    }

    /// <summary>
    /// Attaches a <see cref="TouchCommandsEffect"/> to the view while the behavior is attached.
    /// </summary>
    public class TouchCommandsBehavior : Behavior<View>
    {
        private readonly TouchCommandsEffect _effect = new TouchCommandsEffect();

        protected override void OnAttachedTo(View view)
        {
            base.OnAttachedTo(view);
            view.Effects.Add(_effect);
        }

        protected override void OnDetachingFrom(View view)
        {
            view.Effects.Remove(_effect);
            base.OnDetachingFrom(view);
        }
    }
}
