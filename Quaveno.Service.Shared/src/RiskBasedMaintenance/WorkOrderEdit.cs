/*
 * Carries the revision ID, hours and number of executants for a work order edit, each behind a
 * setter that calls OnPropertyChanged only on a real change. Under the DataContract only the three
 * DataMember properties are serialized, and deserialization assigns them through those setters.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class WorkOrderEdit : DataValidatingModel
    {
        /// <summary>
        /// Planrevision
        /// </summary>
        private int workOrderRevisionID;

        [DataMember]
        public int WorkOrderRevisionID
        {
            get => workOrderRevisionID;
            set
            {
                if (workOrderRevisionID == value)
                {
                    return;
                }

                workOrderRevisionID = value;
                OnPropertyChanged(nameof(WorkOrderRevisionID));
            }
        }

        private float numberOfHours;

        [DataMember]
        public float NumberOfHours
        {
            get => numberOfHours;
            set
            {
                // NaN never equals itself, so it always counts as a change and is stored.
                if (numberOfHours == value)
                {
                    return;
                }

                numberOfHours = value;
                OnPropertyChanged(nameof(NumberOfHours));
            }
        }

        private int numberOfExecutants;

        [DataMember]
        public int NumberOfExecutants
        {
            get => numberOfExecutants;
            set
            {
                if (numberOfExecutants == value)
                {
                    return;
                }

                numberOfExecutants = value;
                OnPropertyChanged(nameof(NumberOfExecutants));
            }
        }
    }
}
