namespace Quaveno.Mobile.Forms.Core
{
    using System;
    using Quaveno.Shared.Core;
    using Quaveno.Shared.Core.Extensions;
    using Xamarin.Forms;

    /// <summary>
    /// A behavior for calling actions when a view attached or detaching target object.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.Behavior{VisualElement}" />
    public class ViewAssociation : Behavior<VisualElement>
    {
        /// <summary>
        /// The on action.
        /// </summary>
        private Action<VisualElement> onAttachedTo;

        /// <summary>
        /// The action for detaching member.
        /// </summary>
        private Action<VisualElement> onDetachingFrom;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewAssociation"/> class.
        /// </summary>
        /// <param name="onAttachedTo">The action when it is attaching to a <see cref="VisualElement"/> value.</param>
        /// <param name="onDetachingFrom">The action when it is detaching from a <see cref="VisualElement"/> value.</param>
        public ViewAssociation(Action<VisualElement> onAttachedTo, Action<VisualElement> onDetachingFrom = null)
        {
            this.onAttachedTo = onAttachedTo;
            // A missing detach action becomes a no-op, so detaching never has to test for null.
            this.onDetachingFrom = onDetachingFrom ?? new Action<VisualElement>(_ => { });
        }

        /// <inheritdoc />
        protected override void OnAttachedTo(VisualElement bindable)
        {
            // The base attach runs before the action, so the action sees the behavior already
            // attached.
            base.OnAttachedTo(bindable);

            this.ExecuteSafely(
                () =>
                {
                    this.onAttachedTo(bindable);
                });
        }

        /// <inheritdoc />
        protected override void OnDetachingFrom(VisualElement bindable)
        {
            // The action runs after the base detach, so it sees the behavior already detached from
            // the element.
            base.OnDetachingFrom(bindable);

            this.ExecuteSafely(
                () =>
                {
                    this.onDetachingFrom(bindable);
                });
        }
    }
}
