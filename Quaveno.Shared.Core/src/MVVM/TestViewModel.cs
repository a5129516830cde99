/*
 * A view model with one int, object, DateTime and string property plus two commands, where each
 * setter returns early on an equal value and otherwise stores it and raises OnPropertyChanged with
 * its own name. The override of OnPropertyChanged also appends every raised name to
 * ChangedProperties, so callers can see which notifications fired and in what order.
 */
using System.Collections.Generic;

namespace Quaveno.Shared.Core.MVVM
{
    public class TestViewModel : ViewModel
    {
        private int intProperty;
        private object objectProperty;
        private System.DateTime structProperty;
        private string stringProperty;
        private System.Windows.Input.ICommand command1;
        private System.Windows.Input.ICommand command2;
        public int IntProperty
        {
            get => intProperty;
            set
            {
                // Assigning the current value returns here, so nothing is raised or recorded.
                if (intProperty == value)
                {
                    return;
                }
                intProperty = value;
                OnPropertyChanged(nameof(IntProperty));
            }
        }
        public object ObjectProperty
        {
            get => objectProperty;
            set
            {
                // The static object.Equals treats two nulls or the same reference as equal, and
                // otherwise defers to the stored value's Equals.
                if (Equals(objectProperty, value))
                {
                    return;
                }
                objectProperty = value;
                OnPropertyChanged(nameof(ObjectProperty));
            }
        }
        public System.DateTime StructProperty
        {
            get => structProperty;
            set
            {
                // Both DateTime values are boxed and compared by value, so an equal date counts as
                // unchanged.
                if (object.Equals(structProperty, value))
                {
                    return;
                }
                structProperty = value;
                OnPropertyChanged(nameof(StructProperty));
            }
        }
        public string StringProperty
        {
            get => stringProperty;
            set
            {
                // String equality compares contents, so an equal but distinct string raises
                // nothing.
                if (stringProperty == value)
                {
                    return;
                }
                stringProperty = value;
                OnPropertyChanged(nameof(StringProperty));
            }
        }
        public System.Windows.Input.ICommand Command1
        {
            get => command1;
            set
            {
                if (Equals(command1, value))
                {
                    return;
                }
                command1 = value;
                OnPropertyChanged(nameof(Command1));
            }
        }
        public System.Windows.Input.ICommand Command2
        {
            get => command2;
            set
            {
                if (Equals(command2, value))
                {
                    return;
                }
                command2 = value;
                OnPropertyChanged(nameof(Command2));
            }
        }
        /// <summary>
        /// Never cleared, and it keeps duplicates, so two real changes to one property add its name
        /// twice.
        /// </summary>
        public IList<string> ChangedProperties = new List<string>();
        public override void OnPropertyChanged(string propertyName = null)
        {
            // The base call runs first, so a name is recorded only if it returns without throwing.
            base.OnPropertyChanged(propertyName);
            ChangedProperties.Add(propertyName);
        }
    }
}
