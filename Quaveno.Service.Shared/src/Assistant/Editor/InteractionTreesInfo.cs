/*
 * A summary row for an interaction tree: its ID, its name, and who created and last edited it and
 * when, with display metadata for generated UI. Like InteractionDTO, it inherits
 * DataValidatingModel and calls OnPropertyChanged only when a setter receives a value that differs
 * from the stored one. ID and Name are marked IsRequired, so DataContractSerializer rejects
 * incoming data that lacks them. The names and timestamps are optional, and the people are
 * identified here by display name, not by Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Assistant.Editor
{
    [DataContract]
    public class InteractionTreesInfo : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private string _createdByName;
        private DateTime _createdTimestamp;
        private string _editedByName;
        private DateTime _editedTimestamp;

        #region Properties
        /// <summary>
        /// AutoGenerateField = false keeps ID out of automatically generated fields or columns.
        /// IsRequired makes deserialization fail when the ID element is missing.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DataMember(IsRequired = true)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// nameof ties the label to the Strings.Name resource property, so renaming that property
        /// updates the lookup at compile time.
        /// </summary>
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        [DataMember(IsRequired = true)]
        public string Name
        {
            get => _name;
            set
            {
                // The ordinal comparison is case-sensitive. Changing "tree" to "Tree" raises
                // PropertyChanged, while setting null over null does not.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [Display(Name = nameof(Strings.CreatedBy), ResourceType = typeof(Strings))]
        [DataMember]
        public string CreatedByName
        {
            get => _createdByName;
            set
            {
                if (string.Equals(_createdByName, value, StringComparison.Ordinal)) return;
                _createdByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        /// <summary>
        /// Display and edit modes share this format: month/day/year, then 24-hour hours and
        /// minutes, with seconds dropped.
        /// </summary>
        [Display(Name = nameof(Strings.CreatedTimestamp), ResourceType = typeof(Strings))]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:MM/dd/yyyy HH:mm}")]
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => _createdTimestamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Replacing a local value
                // with a UTC value that has the same ticks raises no notification.
                if (DateTime.Equals(_createdTimestamp, value)) return;
                _createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:MM/dd/yyyy HH:mm}")]
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        #endregion
    }
}
