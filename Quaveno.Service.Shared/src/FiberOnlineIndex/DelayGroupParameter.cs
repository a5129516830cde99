/*
 * Holds one parameter row of a delay group as a serializable data contract: IDs for the parameter,
 * its group, a tag alias and a tag, an optional numeric value, and who last edited it and when.
 * Each setter stores into a private field and returns early when the new value equals the stored
 * one, so OnPropertyChanged from the DataValidatingModel base is called only on an actual change.
 * Tag and SelectedTagAlias start as new empty objects rather than null, so they can be
 * dereferenced before any assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [DataContract]
    public class DelayGroupParameter : Ralronix.Domain.Common.DataValidatingModel
    {
        /// <summary>
        /// Required never fails on the non-nullable int properties, since an int cannot be null; an
        /// ID left unset stays 0 and still passes.
        /// </summary>
        private int _delayGroupParameterID;
        [DataMember]
		[Required]
        public int DelayGroupParameterID
        {
            get => _delayGroupParameterID;

            set
            {
                if (_delayGroupParameterID == value) return;

                _delayGroupParameterID = value;
                OnPropertyChanged(nameof(DelayGroupParameterID));
            }
        }
        private int _delayGroupID;
        [DataMember]
		[Required]
        public int DelayGroupID
        {
            get => _delayGroupID;

            set
            {
                if (_delayGroupID == value) return;

                _delayGroupID = value;
                OnPropertyChanged(nameof(DelayGroupID));
            }
        }
        /// <summary>
        /// TagAliasID is nullable yet marked Required, so under DataAnnotations validation a null
        /// value fails the check while any set value passes.
        /// </summary>
        private int? _tagAliasID;
        [DataMember]
		[Required]
        public int? TagAliasID
        {
            get => _tagAliasID;

            set
            {
                if (_tagAliasID == value) return;

                _tagAliasID = value;
                OnPropertyChanged(nameof(TagAliasID));
            }
        }
        private float? _value;
        [DataMember]
        public float? Value
        {
            get => _value;

            set
            {
                // Lifted float equality treats null against null as equal, but NaN never equals
                // NaN, so assigning NaN calls OnPropertyChanged on every assignment.
                if (_value == value) return;

                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }
        private int? _tagID;
        [DataMember]
        public int? TagID
        {
            get => _tagID;

            set
            {
                if (_tagID == value) return;

                _tagID = value;
                OnPropertyChanged(nameof(TagID));
            }
        }
        private int _editedBy;
        [DataMember]
		[Required]
        public int EditedBy
        {
            get => _editedBy;

            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        private string _editedName;
        [DataMember]
        public string EditedName
        {
            get => _editedName;

            set
            {
                if (string.Equals(_editedName, value, StringComparison.Ordinal)) return;

                _editedName = value;
                OnPropertyChanged(nameof(EditedName));
            }
        }
        private DateTime _editedTimestamp;
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;

            set
            {
                // DateTime.Equals compares ticks only, so assigning an equal timestamp that
                // differs only in Kind is treated as no change and no notification is sent.
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        private Configuration.SimpleTagInfo _tag = new Configuration.SimpleTagInfo();
        [DataMember]
        public Configuration.SimpleTagInfo Tag
        {
            get => _tag;

            set
            {
                // The static Equals uses SimpleTagInfo's own Equals override if it has one,
                // otherwise reference identity; editing fields of the current Tag in place goes
                // through no setter here.
                if (Equals(_tag, value)) return;

                _tag = value;
                OnPropertyChanged(nameof(Tag));
            }
        }

        private TagAlias _selectedTagAlias = new TagAlias();
        [DataMember]
        public TagAlias SelectedTagAlias
        {
            get => _selectedTagAlias;

            set
            {
                if (Equals(_selectedTagAlias, value)) return;

                _selectedTagAlias = value;
                OnPropertyChanged(nameof(SelectedTagAlias));
            }
        }
    
    }
}
