/*
 * Describes an area record (id, name, process, manager, process engineer, last editor, edit time
 * and rating) as a data contract. Every setter follows one pattern: compare with the stored field,
 * return early if equal, otherwise store the value and call OnPropertyChanged with the property's
 * name, so listeners hear only real changes. Validation rules and display labels come from data
 * annotations, and the labels are looked up through the Strings resource type.
 */
using GalraTec;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class AreaDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName, Common.IRatable
    {
        #region Properties

        /// <summary>
        /// No Order is set on any member here, so the data contract serializer writes them in
        /// ordinal name order: EditedBy, EditedByName, EditedTimestamp, ID, Manager, Name, Process,
        /// ProcessEngineer, Rating.
        /// </summary>
        [DataMember]
        public int ID
        {
            get
            {
                return id;
            }

            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Validation rejects null, empty and, because AllowEmptyStrings is false, whitespace-only
        /// names. MaxLength caps the name at 50 characters, so a 51-character name fails
        /// validation.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Area", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Ordinal comparison is case-sensitive: renaming "line a" to "Line A" counts as a
                // change and notifies.
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        [Display(Name = "Process", ResourceType = typeof(Strings))]
        public string Process
        {
            get
            {
                return process;
            }

            set
            {
                if (string.Equals(process, value, StringComparison.Ordinal))
                {
                    return;
                }

                process = value;
                OnPropertyChanged("Process");
            }
        }

        [DataMember]
        [Display(Name = "Manager", ResourceType = typeof(Strings))]
        public string Manager
        {
            get
            {
                return manager;
            }

            set
            {
                if (string.Equals(manager, value, StringComparison.Ordinal))
                {
                    return;
                }

                manager = value;
                OnPropertyChanged("Manager");
            }
        }

        [DataMember]
        [Display(Name = "ProcessEngineer", ResourceType = typeof(Strings))]
        public string ProcessEngineer
        {
            get
            {
                return processEngineer;
            }

            set
            {
                if (string.Equals(processEngineer, value, StringComparison.Ordinal))
                {
                    return;
                }

                processEngineer = value;
                OnPropertyChanged("ProcessEngineer");
            }
        }

        /// <summary>
        /// EditedBy holds an int while EditedByName holds text, and both share the same "EditedBy"
        /// display label.
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get
            {
                return editedBy;
            }

            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get
            {
                return editedByName;
            }

            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get
            {
                return editedTimestamp;
            }

            set
            {
                // DateTime.Equals compares ticks only, so two timestamps with equal ticks but
                // different Kind count as equal and raise no notification.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DataMember]
        [Display(Name = "Rating", ResourceType = typeof(Strings))]
        public RatingDTO Rating
        {
            get
            {
                return rating;
            }

            set
            {
                // Static Equals treats two nulls as equal and otherwise defers to the rating's own
                // Equals. Without an override on RatingDTO this is reference equality, so
                // assigning an equal-valued copy still notifies.
                if (Equals(rating, value))
                {
                    return;
                }

                rating = value;
                OnPropertyChanged("Rating");
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// Backing fields start at their defaults: 0 for ids, null for strings and the rating, and
        /// DateTime.MinValue for the timestamp. They keep these until a setter runs, and the
        /// serializer also goes through the setters of these DataMember properties.
        /// </summary>
        int id;
        string name;
        string process;
        string manager;
        string processEngineer;
        int editedBy;
        string editedByName;
        DateTime editedTimestamp;
        RatingDTO rating;
        #endregion
    }
}
