/*
 * Defines the logbook data-contract types: an editable note template and plain records for top
 * hashtags, trending topics and a user's view of a group. TemplateDTO stores each value in a
 * private field and, like the laboratory models, raises OnPropertyChanged only after a value
 * really changes; the other classes are plain auto-properties. The DataMember Order values fix the
 * member order in the serialized form, and the few computed properties are marked to be ignored,
 * so receivers compute them again from the serialized values instead of reading them.
 */
using System;

using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Logbook
{
    /// <summary>
    /// Template for a note: name, criticality, description, comment, type and language, plus
    /// switches that say which of these a user may change. Field declarations sit beside their
    /// properties; their position has no effect on serialization, which follows the DataMember
    /// orders.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class TemplateDTO : Ralronix.Domain.Common.DataValidatingModel
    {
        private int _id;

        /// <summary>
        /// Orders run from 1 to 18 without gaps; a new member should take the next free number so
        /// that existing positions stay as they are.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;

                _id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Name is limited to 100 characters, Description to 300 and Comment to 10000, and all
        /// three are Required, so null fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, System.StringComparison.Ordinal))
                    return;

                _name = value;
                this.OnPropertyChanged("Name");
            }
        }

        private string _name;

        /// <summary>
        /// The ID and the Criticality text are stored separately; setting one does not update the
        /// other, so callers must keep them consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 3)]
        public int CriticalityID
        {
            get => _criticalityId;
            set
            {
                if (_criticalityId == value)
                    return;

                _criticalityId = value;
                this.OnPropertyChanged("CriticalityID");
            }
        }

        private int _criticalityId;

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public string Criticality
        {
            get => _criticality;
            set
            {
                if (string.Equals(_criticality, value, System.StringComparison.Ordinal))
                    return;

                _criticality = value;
                this.OnPropertyChanged("Criticality");
            }
        }

        private string _criticality;

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(300)]
        [System.Runtime.Serialization.DataMember(Order = 5)]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, System.StringComparison.Ordinal))
                    return;

                _description = value;
                this.OnPropertyChanged("Description");
            }
        }

        private string _description;

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(10000)]
        [System.Runtime.Serialization.DataMember(Order = 6)]
        public string Comment
        {
            get => _comment;
            set
            {
                if (string.Equals(_comment, value, System.StringComparison.Ordinal))
                    return;

                _comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        private string _comment;

        [System.Runtime.Serialization.DataMember(Order = 7)]
        public bool AdditionalAnalysisRequired
        {
            get => _additionalAnalysisRequired;
            set
            {
                if (_additionalAnalysisRequired == value)
                    return;

                _additionalAnalysisRequired = value;
                this.OnPropertyChanged("AdditionalAnalysisRequired");
            }
        }

        private bool _additionalAnalysisRequired;

        [System.Runtime.Serialization.DataMember(Order = 8)]
        public NoteType Type
        {
            get => _type;
            set
            {
                if (_type == value)
                    return;

                _type = value;
                this.OnPropertyChanged("Type");
            }
        }

        private NoteType _type;

        [System.Runtime.Serialization.DataMember(Order = 9)]
        public string EditedBy
        {
            get => _editedBy;
            set
            {
                if (string.Equals(_editedBy, value, System.StringComparison.Ordinal))
                    return;

                _editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        private string _editedBy;

        [System.Runtime.Serialization.DataMember(Order = 10)]
        public System.DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs from the stored one
                // only in Kind counts as equal and is not stored.
                if (DateTime.Equals(_editedTimestamp, value))
                    return;

                _editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        private System.DateTime _editedTimestamp;

        /// <summary>
        /// A byte, so values range from 0 to 255.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 11)]
        public byte Language
        {
            get => _language;
            set
            {
                if (_language == value)
                    return;

                _language = value;
                this.OnPropertyChanged("Language");
            }
        }

        private byte _language;

        /// <summary>
        /// The true default comes from the field initializer, which runs when the object is
        /// constructed; until a setter changes it, the user may change groups.
        /// </summary>
        private bool _allowChangeGroupsByUser = true;

        [System.Runtime.Serialization.DataMember(Order = 12)]
        public bool AllowChangeGroupsByUser
        {
            get => _allowChangeGroupsByUser;
            set
            {
                if (_allowChangeGroupsByUser == value)
                    return;

                _allowChangeGroupsByUser = value;
                this.OnPropertyChanged("AllowChangeGroupsByUser");
            }
        }


        private bool _allowChangeHashtagsByUser = true;

        [System.Runtime.Serialization.DataMember(Order = 13)]
        public bool AllowChangeHashtagsByUser
        {
            get => _allowChangeHashtagsByUser;
            set
            {
                if (_allowChangeHashtagsByUser == value)
                    return;

                _allowChangeHashtagsByUser = value;
                this.OnPropertyChanged("AllowChangeHashtagsByUser");
            }
        }


        private bool _allowChangeCriticalityByUser = true;

        [System.Runtime.Serialization.DataMember(Order = 14)]
        public bool AllowChangeCriticalityByUser
        {
            get => _allowChangeCriticalityByUser;
            set
            {
                if (_allowChangeCriticalityByUser == value)
                    return;

                _allowChangeCriticalityByUser = value;
                this.OnPropertyChanged("AllowChangeCriticalityByUser");
            }
        }


        private bool _allowChangeTypeByUser = true;

        [System.Runtime.Serialization.DataMember(Order = 15)]
        public bool AllowChangeTypeByUser
        {
            get => _allowChangeTypeByUser;
            set
            {
                if (_allowChangeTypeByUser == value)
                    return;

                _allowChangeTypeByUser = value;
                this.OnPropertyChanged("AllowChangeTypeByUser");
            }
        }


        private bool _allowChangeDescriptionByUser = true;

        [System.Runtime.Serialization.DataMember(Order = 16)]
        public bool AllowChangeDescriptionByUser
        {
            get => _allowChangeDescriptionByUser;
            set
            {
                if (_allowChangeDescriptionByUser == value)
                    return;

                _allowChangeDescriptionByUser = value;
                this.OnPropertyChanged("AllowChangeDescriptionByUser");
            }
        }


        private bool _allowChangeAdditionalAnalysisRequired = true;

        [System.Runtime.Serialization.DataMember(Order = 17)]
        public bool AllowChangeAdditionalAnalysisRequired
        {
            get => _allowChangeAdditionalAnalysisRequired;
            set
            {
                if (_allowChangeAdditionalAnalysisRequired == value)
                    return;

                _allowChangeAdditionalAnalysisRequired = value;
                this.OnPropertyChanged("AllowChangeAdditionalAnalysisRequired");
            }
        }


        /// <summary>
        /// A byte, so the order value ranges from 0 to 255.
        /// </summary>
        private byte _order;

        [System.Runtime.Serialization.DataMember(Order = 18)]
        public byte Order
        {
            get => _order;
            set
            {
                if (_order == value)
                    return;

                _order = value;
                this.OnPropertyChanged("Order");
            }
        }
    }

    /// <summary>
    /// Plain serializable record for one hashtag and its numbers; it has no change notification and
    /// no validation, and holds whatever values it was given.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class TopHashtag
    {
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Keyword
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public double Maximum
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public double Probability
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public double WhatIPublished
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public int KeywordId
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Plain record for one topic; only Topic, Maximum and Value are serialized.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class TrendingTopic
    {
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Topic
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public double Maximum
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public int Value
        {
            get;
            set;
        }

        /// <summary>
        /// Computed on each read and left out of both DataContract and Json.NET output. Value is
        /// promoted to double, so the division is a floating one: Value 3 over Maximum 4 gives
        /// 0.75. A Maximum of 0 throws nothing; it gives positive infinity, or NaN when Value is
        /// also 0.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [JsonIgnore]
        public double Ratio
        {
            get { return Value / Maximum; }
        }
    }

    /// <summary>
    /// A group as seen by the current user: identity, description, ratings, privacy, permission
    /// flags and membership, with two computed properties left out of the data contract.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UserGroupStatus : IExtendedRatable
    {
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public int ID
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public string Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Not serialized; derived on every read from Description through Truncate with 50.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public string ShortDescription
        {
            get { return Description.Truncate(50); }
        }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public int RatingID
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public float? Rating
        {
            get;
            set;
        }

        /// <summary>
        /// Rating and AverageRating are nullable, so "no rating yet" is not the same as a rating of
        /// zero.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 6)]
        public float? AverageRating { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 7)]
        public NoteGroupPrivacy Privacy
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember(Order = 8)]
        public bool CanCurrentUserPostToGroup { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 9)]
        public bool CanCurrentUserViewSomePost
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 10)]
        public int EditedBy
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMember(Order = 11)]
        public DateTime EditedTimestamp
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 12)]
        public bool UserBelongs
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 13)]
        public DateTime? MostRecentActivityTimestamp
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Order = 14)]
        public bool IsMember { get; set; }

        /// <summary>
        /// True only when the user belongs to the group and its privacy is Public: a member of a
        /// group with any other privacy gets false, as does a non-member of a Public group.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public bool CanLeave { get { return UserBelongs && Privacy == NoteGroupPrivacy.Public; } }
    }
}
