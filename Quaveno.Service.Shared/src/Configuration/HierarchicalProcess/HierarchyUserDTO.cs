/*
 * Editable record that links a hierarchy entry to a user, with the id and name of whoever last
 * edited it and when. Setters skip unchanged values; otherwise they store the value and raise
 * OnPropertyChanged with the property's name. Data annotations carry the rules, and the Display
 * attributes take their labels from the Strings resources.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.HierarchicalProcess
{
    public class HierarchyUserDTO : DataValidatingModel, IEntity
    {
        private int iD;
        private string name;
        private int userID;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        [DataMember]
        public int ID 
        {
            get => iD;
            set
            {
                if (iD == value) return;
                iD = value;
                OnPropertyChanged("ID");
            }
        }
        
        /// <summary>
        /// Name must be present and not blank, and at most 50 characters long.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        { 
            get => name;
            set
            {
                // Ordinal comparison: a change of case alone counts as an edit.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
				name = value;
				OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// The range starts at 1, so the default 0 fails with the XFieldIsRequired message,
        /// treating 0 as no user chosen.
        /// </summary>
        [DataMember]
        [Display(Name = "User", ResourceType =typeof(Strings))]
        [Range(1,Int32.MaxValue,ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
        public int UserID 
        { 
            get => userID;
            set
            {
                if (userID == value) return;
				userID = value;
				OnPropertyChanged("UserID");
            }
        }
        
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy { get => editedBy;
            set {
                if(editedBy == value) return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            } 
        }
        
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName { get => editedByName;
            set {
                if(string.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged("EditedByName");
            } 
        }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp { get => editedTimestamp;
            set {
                // DateTime.Equals compares ticks and ignores Kind.
                if(DateTime.Equals(editedTimestamp,value)) return;
                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            } 
        }
    }
}
