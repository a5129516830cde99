using System;
using Ralronix.Domain.Interface;

using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region ConstantStepDTO

    /// <summary>
    /// DTO containing properties shared between update client to server and
    /// server to client.
    /// </summary>
    [DataContract]
    public class ConstantStepDTO : StepBaseDTO
    {
        #region Delay

        /// <summary>
        /// Delay is a plain Int32 with no range check, so negative values pass through unchanged.
        /// </summary>
        private Int32 _delay;

        [DataMember]
        public Int32 Delay
        {
            get { return _delay; }
            set
            {
                if (_delay == value)
                    return;

                _delay = value;
                // The notification name must match the property name exactly.
                this.OnPropertyChanged("Delay");
            }
        }

        #endregion Delay
    }

    #endregion ConstantStepDTO
}
