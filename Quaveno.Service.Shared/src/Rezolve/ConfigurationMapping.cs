/*
 * Holds a record of integer ids, three enum-typed values, an optional id and created and edited
 * user and timestamp pairs, all exposed as data members. Each setter returns early when the new
 * value equals the stored one and otherwise stores it and calls OnPropertyChanged with the
 * property's name, so listeners hear only real changes.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// Unlike Configuration, not marked IsReference, so each instance is serialized by value; it
    /// holds no references to other model objects.
    /// </summary>
    [DataContract]
    public class ConfigurationMapping : DataValidatingModel
    {
        private int _Id;
        private int _ProjectId;
        private int? _QuickLoadId;
        private ConfigurationType _ConfigurationType;
        private int _TagId;
        private PersistenceType _PersistenceType;
        private AnalysisType _AnalysisType;
        private string _CreatedBy;
        /// <summary>
        /// Non-nullable, so an unset timestamp reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _CreatedTimestamp;
        private string _EditedBy;
        private DateTime _EditedTimestamp;

        [DataMember]
        public int Id
        {
            get { return _Id; }
            set
            {
                if (_Id == value)
                    return;

                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        [DataMember]
        public int ProjectId
        {
            get { return _ProjectId; }
            set
            {
                if (_ProjectId == value)
                    return;

                _ProjectId = value;
                OnPropertyChanged("ProjectId");
            }
        }

        [DataMember]
        public int? QuickLoadId
        {
            get { return _QuickLoadId; }
            set
            {
                // Nullable.Equals makes null to null no change and null to 0 a change, so a
                // missing QuickLoadId and a QuickLoadId of 0 stay distinguishable.
                if (Nullable.Equals(_QuickLoadId, value))
                    return;

                _QuickLoadId = value;
                OnPropertyChanged("QuickLoadId");
            }
        }

        [DataMember]
        public ConfigurationType ConfigurationType
        {
            get { return _ConfigurationType; }
            set
            {
                // Enums compare by their underlying number, so two members sharing one value count
                // as equal here.
                if (_ConfigurationType == value)
                    return;

                _ConfigurationType = value;
                OnPropertyChanged("ConfigurationType");
            }
        }

        [DataMember]
        public int TagId
        {
            get { return _TagId; }
            set
            {
                if (_TagId == value)
                    return;

                _TagId = value;
                OnPropertyChanged("TagId");
            }
        }

        [DataMember]
        public PersistenceType PersistenceType
        {
            get { return _PersistenceType; }
            set
            {
                if (_PersistenceType == value)
                    return;

                _PersistenceType = value;
                OnPropertyChanged("PersistenceType");
            }
        }

        [DataMember]
        public AnalysisType AnalysisType
        {
            get { return _AnalysisType; }
            set
            {
                if (_AnalysisType == value)
                    return;

                _AnalysisType = value;
                OnPropertyChanged("AnalysisType");
            }
        }

        [DataMember]
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                // Ordinal and case-sensitive: changing "Admin" to "admin" notifies.
                if (string.Equals(_CreatedBy, value, StringComparison.Ordinal))
                    return;

                _CreatedBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return _CreatedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so replacing a Local
                // timestamp with a Utc one holding the same ticks counts as no change and raises
                // nothing.
                if (DateTime.Equals(_CreatedTimestamp, value))
                    return;

                _CreatedTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }

        [DataMember]
        public string EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (string.Equals(_EditedBy, value, StringComparison.Ordinal))
                    return;

                _EditedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                // Same tick-only comparison as CreatedTimestamp; nothing here updates the edit
                // pair when another property changes.
                if (DateTime.Equals(_EditedTimestamp, value))
                    return;

                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
