/*
 * Pairs a process identifier with its TrackingStatus as a serializable, change-notifying model.
 * Both setters skip equal values, so OnPropertyChanged is raised only when the identifier or the
 * status actually changes.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region ProcessStatusDTO

    /// <summary>
    /// Data Transfer Object for Processes
    /// </summary>
    [DataContract]
    public class ProcessStatusDTO : DataValidatingModel
    {
        #region ProcessId

        private int _processId;

        [DataMember]
        public int ProcessId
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

        #region Status

        private TrackingStatus _status;

        [DataMember]
        public TrackingStatus Status
        {
            get { return _status; }
            set
            {
                // Enum equality is numeric, so assigning the status already held, including the
                // default a new instance starts with, raises no notification.
                if (_status == value)
                    return;

                _status = value;
                this.OnPropertyChanged("Status");
            }
        }

        #endregion Status
    }

    #endregion ProcessStatusDTO
}
