/*
 * Holds a link between two items, each identified by an int and a Guid. Setters skip unchanged
 * values and otherwise notify through the inherited OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProductTracker
{
    [DataContract()]
    public class ConnectionDTO : DataValidatingModel
    {
        private int sourceId;
        private Guid sourceUniqueId;
        private int targetId;
        private Guid targetUniqueId;

        /// <summary>
        /// No Order is given here, so the data contract serializer writes these members
        /// alphabetically: SourceId, SourceUniqueId, TargetId, TargetUniqueId.
        /// </summary>
        [DataMember]
        public int SourceId
        {
            get { return sourceId; }
            set
            {
                // The setters do not check that the int and the Guid of one side agree; each is
                // stored on its own.
                if (sourceId == value) return;

                sourceId = value;
                OnPropertyChanged("SourceId");
            }
        }

        [DataMember]
        public Guid SourceUniqueId
        {
            get { return sourceUniqueId; }
            set
            {
                if (sourceUniqueId == value) return;

                sourceUniqueId = value;
                OnPropertyChanged("SourceUniqueId");
            }
        }

        [DataMember]
        public int TargetId
        {
            get { return targetId; }
            set
            {
                if (targetId == value) return;

                targetId = value;
                OnPropertyChanged("TargetId");
            }
        }

        [DataMember]
        public Guid TargetUniqueId
        {
            get { return targetUniqueId; }
            set
            {
                if (targetUniqueId == value) return;

                targetUniqueId = value;
                OnPropertyChanged("TargetUniqueId");
            }
        }
    }
}
