namespace Quaveno.Mobile.Forms.Core
{
    using System;
    using Xamarin.Forms;

    /// <summary>
    /// Expose to behavior most important events of the associated object.
    /// </summary>
    /// <typeparam name="T">The type of the associated object.</typeparam>
    /// <seealso cref="Xamarin.Forms.Behavior{T}" />
    public class BindableBehavior<T> : Behavior<T>
        where T : BindableObject
    {
        private T associatedObject;

        private bool isAttached;

        /// <summary>
        /// Gets the associated object.
        /// </summary>
        /// <value>
        /// The associated object.
        /// </value>
        public T AssociatedObject
        {
            get => this.associatedObject;
            private set
            {
                // Unchanged values raise no notification.
                if (Equals(this.associatedObject, value))
                {
                    return;
                }

                this.associatedObject = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is attached.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is attached; otherwise, <c>false</c>.
        /// </value>
        protected bool IsAttached
        {
            get => this.isAttached;
            set
            {
                if (this.isAttached == value)
                {
                    return;
                }

                this.isAttached = value;
                this.OnPropertyChanged();
            }
        }

        /// <inheritdoc />
        protected override void OnAttachedTo(T bindable)
        {
            // Removing the handler first keeps a single subscription if the behavior is attached
            // again to the same element.
            bindable.BindingContextChanged -= this.OnBindingContextChanged;
            bindable.BindingContextChanged += this.OnBindingContextChanged;

            base.OnAttachedTo(bindable);
            // Set after the base attach, so AssociatedObject is non-null by the time the context
            // is copied and IsAttached turns true.
            this.AssociatedObject = bindable;

            // A null element context leaves the behavior's own context as it is.
            if (bindable.BindingContext != null)
            {
                this.BindingContext = bindable.BindingContext;
            }

            // Raised last, so listeners see AssociatedObject and BindingContext already set.
            this.IsAttached = true;
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            this.OnBindingContextChanged();
        }

        /// <inheritdoc />
        protected override void OnDetachingFrom(T view)
        {
            // Cleared before unsubscribing, so IsAttached reads false for the rest of the detach.
            this.IsAttached = false;
            view.BindingContextChanged -= this.OnBindingContextChanged;
            base.OnDetachingFrom(view);
        }

        /// <inheritdoc />
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Mirrors the element's context. The null-conditional gives null when no element has
            // been set.
            this.BindingContext = this.AssociatedObject?.BindingContext;
        }
    }
}
