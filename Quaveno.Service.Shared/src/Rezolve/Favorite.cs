/*
 * Records a favorite: a source object by type and integer id, the creating user's Guid and a
 * creation time. A new instance gets a fresh random ID and the current local time with its offset
 * from field initializers, and every setter notifies through OnPropertyChanged only when the value
 * differs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.Rezolve
{
    [DataContract]
    public class Favorite : DataValidatingModel
    {
        /// <summary>
        /// Field initializers do not run when DataContractSerializer creates an instance, so a
        /// deserialized Favorite keeps the ID and timestamp from the data rather than fresh ones.
        /// </summary>
        private Guid _ID = Guid.NewGuid();
        private ObjectType _SourceType;
        private int _SourceID;
        private Guid _CreatedBy;
        private DateTimeOffset _CreatedTimestamp = DateTimeOffset.Now;

        [DataMember]
        public Guid ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;

                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// [Required] only rejects null and, for strings, empty text, so on these value-typed
        /// properties it passes for any value, including 0 and Guid.Empty.
        /// </summary>
        [DataMember, Required]
        public ObjectType SourceType
        {
            get { return _SourceType; }
            set
            {
                if (_SourceType == value)
                    return;

                _SourceType = value;
                OnPropertyChanged("SourceType");
            }
        }

        [DataMember, Required]
        public int SourceID
        {
            get { return _SourceID; }
            set
            {
                if (_SourceID == value)
                    return;

                _SourceID = value;
                OnPropertyChanged("SourceID");
            }
        }

        [DataMember, Required]
        public Guid CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                if (_CreatedBy == value)
                    return;

                _CreatedBy = value;
                OnPropertyChanged("CreatedBy");
            }
        }

        [DataMember, Required]
        public DateTimeOffset CreatedTimestamp
        {
            get { return _CreatedTimestamp; }
            set
            {
                // DateTimeOffset.Equals compares instants, so 12:00 at +02:00 replacing 10:00 at
                // +00:00 is no change and notifies nothing, leaving the old offset stored.
                if (DateTimeOffset.Equals(_CreatedTimestamp, value))
                    return;

                _CreatedTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }
    }
}
