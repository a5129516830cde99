/*
 * Describes a time-shifting calculation: the process and step it concerns, the window from From to
 * To, and how finely results are interpolated. Members carry explicit DataMember orders one to
 * six, which fix their sequence in the serialized form, so renumbering them changes that layout.
 * Each setter compares with the stored value and raises OnPropertyChanged only when the value
 * changes. The notification uses the property's name rather than the field's.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region TimeShiftingDTO

    /// <summary>
    /// Data Transfer Object for Time Shifting
    /// </summary>
    [DataContract]
    public class TimeShiftingDTO : DataValidatingModel
    {
        #region ProcessID

        private Int32 _processId;

        /// <summary>
        /// Dependent Process ID
        /// </summary>
        [DataMember(Order = 1)]
        public Int32 ProcessID
        {
            get { return _processId; }
            set
            {
                if (_processId == value)
                    return;

                _processId = value;
                // The event name "ProcessID" matches the property, not the backing field
                // _processId, so a rename must keep this string tied to the property.
                this.OnPropertyChanged("ProcessID");
            }
        }

        #endregion ProcessID

        #region ProcessStepID

        private Int32 _processStepId;

        /// <summary>
        /// ID of the processed Process Step
        /// </summary>
        [DataMember(Order = 2)]
        public Int32 ProcessStepID
        {
            get { return _processStepId; }
            set
            {
                if (_processStepId == value)
                    return;

                _processStepId = value;
                this.OnPropertyChanged("ProcessStepID");
            }
        }

        #endregion ProcessStepID

        #region From

        private DateTime _from;

        /// <summary>
        /// Calculation Start Time
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime From
        {
            get { return _from; }
            set
            {
                // DateTime equality compares ticks only, so an assignment differing just in Kind
                // is dropped and the stored Kind is kept.
                if (DateTime.Equals(_from, value))
                    return;

                _from = value;
                this.OnPropertyChanged("From");
            }
        }

        #endregion From

        #region To

        /// <summary>
        /// Nothing here checks that From precedes To, so an inverted window is stored as given.
        /// </summary>
        private DateTime _to;

        /// <summary>
        /// Calculation End Time
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime To
        {
            get { return _to; }
            set
            {
                if (DateTime.Equals(_to, value))
                    return;

                _to = value;
                this.OnPropertyChanged("To");
            }
        }
        
        #endregion To

        #region InterpolationResolution

        /// <summary>
        /// The backing field is named _resolution but holds InterpolationResolution as a 64-bit
        /// integer, wider than the 32-bit Resolution used by the other DTOs here.
        /// </summary>
        private Int64 _resolution;

        /// <summary>
        /// Resolution of the Result
        /// </summary>
        [DataMember(Order = 5)]
        public Int64 InterpolationResolution
        {
            get { return _resolution; }
            set
            {
                if (_resolution == value)
                    return;

                _resolution = value;
                this.OnPropertyChanged("InterpolationResolution");
            }
        }

        #endregion InterpolationResolution

        #region ResolutionType

        private InterpolationResolutionType _resolutionType;

        /// <summary>
        /// Resolution of the Result
        /// </summary>
        [DataMember(Order = 6)]
        public InterpolationResolutionType ResolutionType
        {
            get { return _resolutionType; }
            set
            {
                // Enum values compare numerically, so reassigning the current type, including the
                // default of a new instance, raises nothing.
                if (_resolutionType == value)
                    return;

                _resolutionType = value;
                this.OnPropertyChanged("ResolutionType");
            }
        }

        #endregion ResolutionType
    }

    #endregion TimeShiftingDTO
}
