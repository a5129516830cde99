/*
 * Carries a whole process for server-client exchange: its identity, name, resolution and start
 * time, two tracking flags, and four lists holding process steps, storage steps, constant steps
 * and connections. All setters share one pattern: compare with the stored value, return if equal,
 * otherwise store and raise OnPropertyChanged with the property name. The name string must stay in
 * step with the property, or notifications will name the wrong member. Lists start out empty when
 * the object is built with new, so callers can add to them without a null check.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region ProcessCoreDTO

    /// <summary>
    /// Process Data Transfer Object for Server-Client communication
    /// </summary>
    [DataContract]
    public class ProcessCoreDTO : DataValidatingModel, IEntity, IEntity<int>
    {
        #region ID

        private int _id;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;

                _id = value;
                this.OnPropertyChanged("ID");
            }
        }

        #endregion ID

        #region Name

        private string _name;

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free: "Mix" replacing "mix"
                // raises the event, while null replacing null does not.
                if (String.Equals(_name, value, StringComparison.Ordinal))
                    return;

                _name = value;
                this.OnPropertyChanged("Name");
            }
        }

        #endregion Name

        #region Resolution

        private Int32 _resolution;

        [DataMember]
        public Int32 Resolution
        {
            get { return _resolution; }
            set
            {
                if (_resolution == value)
                    return;

                _resolution = value;
                this.OnPropertyChanged("Resolution");
            }
        }

        #endregion Resolution

        #region StartTimestamp

        private DateTime _startTimestamp;

        [DataMember]
        public DateTime StartTimestamp
        {
            get { return _startTimestamp; }
            set
            {
                // Tick-only comparison: a timestamp differing from the stored one only in Kind is
                // dropped.
                if (DateTime.Equals(_startTimestamp, value))
                    return;

                _startTimestamp = value;
                this.OnPropertyChanged("StartTimestamp");
            }
        }

        #endregion StartTimestamp

        #region HasOnlineTracking

        private Boolean _hasOnlineTracking;

        [DataMember]
        public Boolean HasOnlineTracking
        {
            get { return _hasOnlineTracking; }
            set
            {
                // The two flags are kept separately; nothing here ties IsOnlineTrackingEnabled to
                // HasOnlineTracking, so any rule between them has to be kept by callers.
                if (_hasOnlineTracking == value)
                    return;

                _hasOnlineTracking = value;
                this.OnPropertyChanged("HasOnlineTracking");
            }
        }

        #endregion HasOnlineTracking

        #region IsOnlineTrackingEnabled

        private Boolean _isOnlineTrackingEnabled;

        [DataMember]
        public Boolean IsOnlineTrackingEnabled
        {
            get { return _isOnlineTrackingEnabled; }
            set
            {
                if (_isOnlineTrackingEnabled == value)
                    return;

                _isOnlineTrackingEnabled = value;
                this.OnPropertyChanged("IsOnlineTrackingEnabled");
            }
        }

        #endregion IsOnlineTrackingEnabled

        #region ProcessSteps

        /// <summary>
        /// List&lt;T&gt; does not override Equals, so the setter compares references. Assigning a
        /// fresh list with the same items raises the event, while adding to or removing from the
        /// current list raises nothing, because the setter never runs.
        /// </summary>
        private IList<ProcessStepUpdateDTO> _processSteps = new List<ProcessStepUpdateDTO>();

        [DataMember]
        public IList<ProcessStepUpdateDTO> ProcessSteps
        {
            get { return _processSteps; }
            set
            {
                // Assigning null passes this check unless the list is already null, so the
                // property can end up null and readers must allow for that.
                if (Object.Equals(_processSteps, value))
                    return;

                _processSteps = value;
                this.OnPropertyChanged("ProcessSteps");
            }
        }

        #endregion ProcessSteps

        #region StorageSteps

        private IList<StorageStepDTO> _storageSteps = new List<StorageStepDTO>();

        [DataMember]
        public IList<StorageStepDTO> StorageSteps
        {
            get { return _storageSteps; }
            set
            {
                if (Object.Equals(_storageSteps, value))
                    return;

                _storageSteps = value;
                this.OnPropertyChanged("StorageSteps");
            }
        }

        #endregion StorageSteps

        #region ConstantSteps

        private IList<ConstantStepDTO> _constantSteps = new List<ConstantStepDTO>();

        [DataMember]
        public IList<ConstantStepDTO> ConstantSteps
        {
            get { return _constantSteps; }
            set
            {
                if (Object.Equals(_constantSteps, value))
                    return;

                _constantSteps = value;
                this.OnPropertyChanged("ConstantSteps");
            }
        }

        #endregion ConstantSteps

        #region Connections

        /// <summary>
        /// Connections follow the same reference-based change rule and null possibility as the step
        /// lists above.
        /// </summary>
        private IList<ConnectionDTO> _connections = new List<ConnectionDTO>();

        [DataMember]
        public IList<ConnectionDTO> Connections
        {
            get { return _connections; }
            set
            {
                if (Object.Equals(_connections, value))
                    return;

                _connections = value;
                this.OnPropertyChanged("Connections");
            }
        }

        #endregion Connections
    }

    #endregion ProcessCoreDTO
}
