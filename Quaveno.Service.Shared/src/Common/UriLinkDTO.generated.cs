/*
 * Defines a serializable link record attached to a subject, including who last edited it and when.
 * It derives from the validating base class and implements the entity interfaces. Every setter
 * stores and notifies through the base OnPropertyChanged only when the value changes. The
 * data-annotation limits on Link take effect only when something runs validation, because the
 * setters accept any string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PropertyChanged;

namespace Quaveno.Service.Shared.Common
{
    [DataContract()]
    public class UriLinkDTO : Ralronix.Domain.Common.DataValidatingModel, IEntity, IEntity<int>
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int id;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int subjectID;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string link;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string description;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int editedBy;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        
        /// <summary>
        /// No member has an Order, so the serializer's default ordering by member name applies.
        /// </summary>
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if ((this.id.Equals(value) != true))
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [Display(ResourceType=typeof(GalraTec.Strings), Name="Subject")]
        public int SubjectID
        {
            get
            {
                return this.subjectID;
            }
            set
            {
                if ((this.subjectID.Equals(value) != true))
                {
                    this.subjectID = value;
                    this.OnPropertyChanged("SubjectID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [Display(ResourceType=typeof(GalraTec.Strings), Name="Link")]
        [Required(AllowEmptyStrings=false)]
        [MaxLength(100)]
        public string Link
        {
            get
            {
                return this.link;
            }
            set
            {
                // The value is stored and announced even when it breaks the validation rules
                // above, so invalid text can sit in the object until validation runs.
                if ((string.Equals(this.link, value) != true))
                {
                    this.link = value;
                    this.OnPropertyChanged("Link");
                }
            }
        }
        
        [DataMemberAttribute()]
        [Display(ResourceType=typeof(GalraTec.Strings), Name="Description")]
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if ((string.Equals(this.description, value) != true))
                {
                    this.description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int EditedBy
        {
            get
            {
                return this.editedBy;
            }
            set
            {
                if ((this.editedBy.Equals(value) != true))
                {
                    this.editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }
            set
            {
                // Ticks-only comparison: changing only the DateTimeKind of an equal-tick timestamp
                // is ignored and the old Kind is kept.
                if ((this.editedTimestamp.Equals(value) != true))
                {
                    this.editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}
