/*
 * Carries a wrapped step, a start time and an integer resolution as a data contract whose three
 * members serialize by name. Each setter stores a value only when it differs from the current one
 * and then raises OnPropertyChanged under the property's own name, so observers hear only real
 * changes.
 */
using System;
using Ralronix.Domain.Interface;

using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region DelayedStepDTO

    /// <summary>
    /// DTO containing properties shared between update client to server and server to client.
    /// </summary>
    [DataContract]
    public class DelayedStepDTO : DataValidatingModel
    {
        #region StartTimestamp

        private DateTime _startTimestamp;

        [DataMember]
        public DateTime StartTimestamp
        {
            get { return _startTimestamp; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind is ignored and the stored Kind stays.
                if (DateTime.Equals(_startTimestamp, value))
                    return;

                _startTimestamp = value;
                this.OnPropertyChanged("StartTimestamp");
            }
        }

        #endregion StartTimestamp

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

        #region Step

        private StepBaseDTO _step;

        [DataMember]
        public StepBaseDTO Step
        {
            get { return _step; }
            set
            {
                // Object.Equals handles null on either side and uses the step type's own Equals,
                // or reference identity if it has none.
                if (Object.Equals(_step, value))
                    return;

                _step = value;
                this.OnPropertyChanged("Step");
            }
        }

        #endregion Step
    }

    #endregion DelayedStepDTO
}
