/*
 * Describes a preprocessing step by adding a tag, a process identifier and a start time to the
 * members inherited from StepBaseDTO. Every setter returns early when the new value equals the
 * stored one, so OnPropertyChanged fires once per actual change and never for a repeated
 * assignment.
 */
using System;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Configuration;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region PreProcessingStepDTO

    /// <summary>
    /// DTO containing properties shared between update client to server and
    /// server to client.
    /// </summary>
    [DataContract]
    public class PreProcessingStepDTO : StepBaseDTO
    {
        #region Tag

        private SimpleTagInfo _tag;

        [DataMember]
        public SimpleTagInfo Tag
        {
            get { return _tag; }
            set
            {
                // A null tag equals a null tag; for two instances SimpleTagInfo's own Equals
                // decides, falling back to reference identity if it has none, so an equal but
                // separate tag may still raise the event.
                if (Object.Equals(_tag, value))
                    return;

                _tag = value;
                this.OnPropertyChanged("Tag");
            }
        }

        #endregion Tag

        #region ProcessId

        private Int32 _processId;

        [DataMember]
        public Int32 ProcessId
        {
            get { return _processId; }
            set
            {
                if (_processId == value)
                    return;

                _processId = value;
                this.OnPropertyChanged("ProcessId");
            }
        }

        #endregion ProcessId

        #region StartTimestamp

        private DateTime _startTimestamp;

        [DataMember]
        public DateTime StartTimestamp
        {
            get { return _startTimestamp; }
            set
            {
                // Only ticks are compared here, so a change of DateTime.Kind alone is not stored.
                if (DateTime.Equals(_startTimestamp, value))
                    return;

                _startTimestamp = value;
                this.OnPropertyChanged("StartTimestamp");
            }
        }

        #endregion StartTimestamp
    }

    #endregion PreProcessingStepDTO
}
