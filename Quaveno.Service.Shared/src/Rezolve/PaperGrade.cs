using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// Represents a paper grade.
    /// </summary>
    [DataContract]
    public class PaperGrade : DataValidatingModel
    {
        /* Fields */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int idField;
        /// <summary>
        /// CategoryID is a string while ID is an int, so category keys compare as text and "01" and
        /// "1" count as different values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string categoryIdField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string nameField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string descriptionField;


        /* Properties */

        /// <summary>
        /// Gets or sets the identifier of the paper grade.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => idField;
            set
            {
                // Assigning the value the property already holds returns early, so listeners only
                // hear of real changes and a repeated assignment raises no event.
                if (idField == value) return;
                idField = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Gets or sets the identifier of the paper grade category.
        /// </summary>
        [DataMember]
        public string CategoryID
        {
            get => categoryIdField;
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a change and
                // raises the event. Null and null compare equal, so clearing an already null field
                // stays silent.
                if (string.Equals(categoryIdField, value, System.StringComparison.Ordinal)) return;
                categoryIdField = value;
                OnPropertyChanged(nameof(CategoryID));
            }
        }

        /// <summary>
        /// Gets or sets the name of the paper grade.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the description of the paper grade.
        /// </summary>
        [DataMember]
        public string Description
        {
            get => descriptionField;
            set
            {
                // Setting Description to an empty string when it is null counts as a change,
                // because null and empty are not equal under this comparison.
                if (string.Equals(descriptionField, value, System.StringComparison.Ordinal)) return;
                descriptionField = value;
                OnPropertyChanged(nameof(Description));
            }
        }


        /* Constructors */

        /// <summary>
        /// Initializes a new instance of the <see cref="PaperGrade"/> class.
        /// </summary>
        public PaperGrade()
        {
        }
    }
}
