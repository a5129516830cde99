using System.Reflection;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Toggle property value.
    /// </summary>
    public class ToggleTriggerAction : TriggerAction<VisualElement>
    {
        /// <summary>
        /// Property name to toggle value.
        /// </summary>
        public string Property { get; set; }

        /// <summary>
        /// First value to try.
        /// </summary>
        public object First { get; set; }

        /// <summary>
        /// Second value to assign.
        /// </summary>
        public object Second { get; set; }

        /// <summary>
        /// On Invoke.
        /// </summary>
        /// <param name="element">Element.</param>
        protected override void Invoke(VisualElement element)
        {
            // A blank or missing property name makes the action do nothing rather than fail the
            // lookup.
            if (string.IsNullOrWhiteSpace(this.Property))
            {
                return;
            }

            // A null element gives a null property, so it also falls through to the early return
            // below.
            PropertyInfo property = element?.GetType().GetRuntimeProperty(this.Property);

            if (property == null)
            {
                return;
            }

            // If the current value equals First, Second is assigned; any other value, including a
            // value that was never First or Second, resets to First. Both are converted to the
            // property's declared type before assignment.
            object first = this.First.ConvertTo(property.PropertyType, () => property);
            object value = object.Equals(property.GetValue(element), first) ? this.Second.ConvertTo(property.PropertyType, () => property) : first;

            property.SetValue(element, value);
        }
    }
}
