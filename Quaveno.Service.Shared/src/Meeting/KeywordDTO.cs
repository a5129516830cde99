/*
 * Holds one keyword attached to a meeting as a bindable, serializable record built the same way as
 * the guest record: every setter compares with its backing field and calls OnPropertyChanged only
 * on a real change. It exposes two pairs of similar values, ID with Name and IdKeyword with
 * KeywordName. Each pair is backed by its own fields, and no code links them, so callers must fill
 * whichever pair the consuming side reads.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;



namespace Quaveno.Service.Shared.Meeting
{
    /// <summary>
    /// DataContract on the class means only members marked DataMember are serialized, and all nine
    /// properties here carry it.
    /// </summary>
    [DataContract]
    public class KeywordDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int ID_i;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string Name_i;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pIdMeeting;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pIdKeyword;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pKeywordName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool pIsArchived;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? pEditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pEditedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime pEditedTimestamp;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return ID_i; }
            set
            {
                if (ID_i != value)
                {
                    ID_i = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Name is separate from KeywordName, although both use the Keyword display label, so
        /// setting one leaves the other unchanged.
        /// </summary>
        [DataMember]
        [Display(Name = "Keyword", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get { return Name_i; }
            set
            {
                // The string != operator compares ordinally, so changing "Tax" to "tax" raises
                // Name, while null to null stays quiet.
                if (Name_i != value)
                {
                    Name_i = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int IdMeeting
        {
            get { return pIdMeeting; }
            set
            {
                if (pIdMeeting != value)
                {
                    pIdMeeting = value;
                    OnPropertyChanged("IdMeeting");
                }
            }
        }

        /// <summary>
        /// IdKeyword is hidden from generated fields, while KeywordName is shown under the same
        /// Keyword label.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Keyword", ResourceType = typeof(GalraTec.Strings))]
        public int IdKeyword
        {
            get { return pIdKeyword; }
            set
            {
                if (pIdKeyword != value)
                {
                    pIdKeyword = value;
                    OnPropertyChanged("IdKeyword");
                }
            }
        }

        [DataMember]
        [Display(Name = "Keyword", ResourceType = typeof(GalraTec.Strings))]
        public string KeywordName
        {
            get { return pKeywordName; }
            set
            {
                if (pKeywordName != value)
                {
                    pKeywordName = value;
                    OnPropertyChanged("KeywordName");
                }
            }
        }

        [DataMember]
        [Display(Name = "Archived", ResourceType = typeof(GalraTec.Strings))]
        public bool IsArchived
        {
            get { return pIsArchived; }
            set
            {
                if (pIsArchived != value)
                {
                    pIsArchived = value;
                    OnPropertyChanged("IsArchived");
                }
            }
        }

        /// <summary>
        /// EditedBy is nullable here, unlike in the guest record, so an unset editor can be null
        /// rather than 0.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int? EditedBy
        {
            get { return pEditedBy; }
            set
            {
                // The guard reads through the getter, which returns pEditedBy, and uses the lifted
                // != operator. Null against 7 counts as a change, while null against null and 7
                // against 7 do not.
                if (EditedBy != value)
                {
                    pEditedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get { return pEditedByName; }
            set
            {
                if (pEditedByName != value)
                {
                    pEditedByName = value;
                    OnPropertyChanged("EditedByName");
                }
            }
        }
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get { return pEditedTimestamp; }
            set
            {
                // The DateTime != operator compares ticks and ignores Kind, so a UTC value and a
                // local value with equal ticks count as the same and raise nothing.
                if (pEditedTimestamp != value)
                {
                    pEditedTimestamp = value;
                    OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}
