using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// Represents a paper machine.
    /// </summary>
    [DataContract]
    public class PaperMachine : DataValidatingModel
    {
        /* Fields */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string idField;
        /// <summary>
        /// Both keys of a machine are strings, unlike the integer ID of a paper grade, so a machine
        /// is matched by exact text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string nameField;


        /* Properties */

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember]
        public string ID
        {
            get => idField;
            set
            {
                // Equality is ordinal: a case-only difference in the identifier raises a change
                // notification, while assigning the same text again does nothing.
                if (string.Equals(idField, value, System.StringComparison.Ordinal)) return;
                idField = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember]
        public string Name
        {
            get => nameField;
            set
            {
                if (string.Equals(nameField, value, System.StringComparison.Ordinal)) return;
                nameField = value;
                OnPropertyChanged(nameof(Name));
            }
        }
    }
}
