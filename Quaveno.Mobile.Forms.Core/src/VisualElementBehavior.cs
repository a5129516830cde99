namespace Quaveno.Mobile.Forms.Core
{
    using System.ComponentModel;
    using Xamarin.Forms;

    /// <summary>
    /// A simple behavior class for <see cref="VisualElement"/> objects.
    /// </summary>
    /// <typeparam name="T">A type which inheriting from <see cref="VisualElement"/> object.</typeparam>
    /// <seealso cref="BindableBehavior{T}" />
    public class VisualElementBehavior<T> : BindableBehavior<T>
        where T : VisualElement
    {
        private bool _isActive;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        protected bool IsActive
        {
            // Reads false while detached, whatever the stored flag holds.
            get => this._isActive && this.IsAttached;
            set
            {
                if (this._isActive == value)
                {
                    return;
                }

                this._isActive = value;
                this.OnPropertyChanged();
            }
        }

        /// <inheritdoc />
        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);

            if (bindable is VisualElement element)
            {
                // Removing the handler first avoids a second one when attached again.
                element.PropertyChanged -= this.OnVisualElementPropertyChanged;
                element.PropertyChanged += this.OnVisualElementPropertyChanged;
            }

            // Activation on attach only happens when the element is already enabled and visible.
            // Otherwise it waits for a change of either property.
            if (bindable.IsEnabled && bindable.IsVisible && !this._isActive)
            {
                this.Activate(bindable);
            }
        }

        private void OnVisualElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is VisualElement element))
            {
                return;
            }

            // Changes to any other property are ignored.
            if (e.PropertyName == nameof(element.IsEnabled) || e.PropertyName == nameof(element.IsVisible))
            {
                // Any change of these two properties that does not lead to activation deactivates
                // instead. Deactivate returns early when already inactive.
                if (element.IsEnabled && element.IsVisible && !this._isActive)
                {
                    // sender as T is null when the sender is a VisualElement but not a T, and the
                    // hook then receives null.
                    this.Activate(sender as T);
                }
                else
                {
                    this.Deactivate(sender as T);
                }
            }
        }

        private void Activate(T visualElement)
        {
            if (this._isActive)
            {
                return;
            }

            // The flag is set before the hook runs, so a nested Activate call returns at once.
            this._isActive = true;
            this.OnVisualElementActive(visualElement);
        }

        /// <summary>
        /// Called when visual element active.
        /// </summary>
        /// <param name="visualElement">The visual element.</param>
        protected virtual void OnVisualElementActive(T visualElement)
        {
        }

        private void Deactivate(T visualElement)
        {
            if (!this._isActive)
            {
                return;
            }

            // Same order as Activate: flag first, then hook.
            this._isActive = false;
            this.OnVisualElementInactive(visualElement);
        }

        /// <summary>
        /// Called when visual element inactive.
        /// </summary>
        /// <param name="visualElement">The visual element.</param>
        protected virtual void OnVisualElementInactive(T visualElement)
        {
        }

        /// <inheritdoc />
        protected override void OnDetachingFrom(T visualElement)
        {
            // Detaching deactivates first, so OnVisualElementInactive runs when it was active and a
            // later attach activates again.
            this.Deactivate(visualElement);
            base.OnDetachingFrom(visualElement);
            visualElement.PropertyChanged -= this.OnVisualElementPropertyChanged;
        }
    }
}
