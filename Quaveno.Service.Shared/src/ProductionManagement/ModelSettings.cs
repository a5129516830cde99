/*
 * Holds a model's horizon, resolution, gap and time limit as data-contract doubles with defaults
 * of 3, 60, 10 and 120. Each setter raises OnPropertyChanged only when the new value differs.
 * Every property is virtual, so a subclass can replace the accessors.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProductionManagement
{
    [DataContract]
    public class ModelSettings : DataValidatingModel
    {
        #region Properties

        [DataMember]
        public virtual double Horizon
        {
            get { return this.horizon; }
            set
            {
                // Because of the != test, assigning the current value raises nothing. NaN never
                // equals itself, so assigning NaN raises the notification on every set.
                if (horizon != value)
                {
                    horizon = value;
                    OnPropertyChanged("Horizon");
                }
            }
        }
        /// <summary>
        /// These defaults come from field initializers. DataContractSerializer skips field
        /// initializers when it creates objects, so a Horizon missing from its input stays 0.
        /// </summary>
        private double horizon = 3;

        [DataMember]
        public virtual double Resolution
        {
            get { return this.resolution; }
            set
            {
                if (resolution != value)
                {
                    resolution = value;
                    OnPropertyChanged("Resolution");
                }
            }
        }
        private double resolution = 60;

        [DataMember]
        public virtual double Gap
        {
            get { return this.gap; }
            set
            {
                if (gap != value)
                {
                    gap = value;
                    OnPropertyChanged("Gap");
                }
            }
        }
        private double gap = 10;

        [DataMember]
        public virtual double TimeLimit
        {
            get { return this.timeLimit; }
            set
            {
                if (timeLimit != value)
                {
                    timeLimit = value;
                    OnPropertyChanged("TimeLimit");
                }
            }
        }
        private double timeLimit = 120;

        #endregion
    }
}
