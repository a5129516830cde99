/*
 * Links a keyword to a subject as a data contract and holds the relation's own rating and edit
 * details. Its setters notify only on real changes. KeywordID is serialized but the Keyword object
 * is not, so after deserialization only the ID identifies the keyword.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class KeywordRelationDTO : Ralronix.Domain.Common.DataValidatingModel, IEntity, IEntity<int>
    {
        private int _ID;
        private int _KeywordID;
        private int _SubjectID;
        /// <summary>
        /// Not nullable, so an unset rating reads as 0 rather than null, unlike KeywordDTO.Rating.
        /// </summary>
        private float _Rating;
        private int _EditedBy;
        private DateTime _EditedTimestamp;
        private KeywordDTO _Keyword;

        /// <summary>
        /// No Order is given, so members serialize in alphabetical order.
        /// </summary>
        [DataMember]
        public int ID 
        {
			get { return _ID; }
			set
			{
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
		}

        [DataMember]
        public int KeywordID
		{
			get { return _KeywordID; }
			set
			{
                if (_KeywordID == value)
                    return;
                _KeywordID = value;
                OnPropertyChanged(nameof(KeywordID));
            }
		}

        [DataMember]
        public int SubjectID
		{
			get { return _SubjectID; }
			set
			{
                if (_SubjectID == value)
                    return;
                _SubjectID = value;
                OnPropertyChanged(nameof(SubjectID));
            }
		}

        [DataMember]
        public float Rating
		{
			get { return _Rating; }
			set
			{
                if (_Rating == value)
                    return;
                _Rating = value;
                OnPropertyChanged(nameof(Rating));
            }
		}

        [DataMember]
        public int EditedBy
		{
			get { return _EditedBy; }
			set
			{
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
		}

        [DataMember]
        public DateTime EditedTimestamp
		{
			get { return _EditedTimestamp; }
			set
			{
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
		}

        /// <summary>
        /// Setting Keyword leaves KeywordID unchanged; the two are separate fields, and the caller
        /// has to keep them consistent.
        /// </summary>
        [IgnoreDataMember]
        public KeywordDTO Keyword
		{
			get { return _Keyword; }
			set
			{
                if (Equals(_Keyword, value))
                    return;
                _Keyword = value;
                OnPropertyChanged(nameof(Keyword));
            }
		}
	}
}
