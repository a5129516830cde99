/*
 * Carries one edit request for a vibration sensor's frequency markers. It holds an ID, name and
 * description, the sensor configuration, lists of markers and frequency bands to save, and lists
 * of integer IDs to delete. Every setter compares with the stored value, returns early when they
 * are equal, and otherwise stores it and calls OnPropertyChanged. Only members marked DataMember
 * take part in data-contract serialization, and Json.NET also honors these attributes.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class VibrationSensorFrequencyMarker : DataValidatingModel, IDescribedItem, IItem, IEntity, IEntity<int>, IName
    {
        private int id;
        private string name;
        private string description;
        private VibrationSensorConfigEdit vibrationSensorItem;
        /// <summary>
        /// Items to save travel as full objects, while deletions need only integer IDs, so markers
        /// and bands each come as a pair of lists.
        /// </summary>
        private IList<FrequencyMarker> frequencyMarkersToSave;
        private IList<int> frequencyMarkersToDelete;
        private IList<FrequencyBandDefinition> frequencyBandsToSave;
        private IList<int> frequencyBandsToDelete;

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }


        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                // String == compares content, so assigning an equal string from another instance
                // raises no notification.
                if (name == value)
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public string Description
        {
            get => description;
            set
            {
                if (description == value)
                    return;

                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public VibrationSensorConfigEdit VibrationSensorItem
        {
            get => vibrationSensorItem;
            set
            {
                // The static Equals treats two nulls as equal and otherwise calls the stored
                // object's Equals. For a type that does not override Equals, this is reference
                // identity.
                if (Equals(vibrationSensorItem, value))
                    return;

                vibrationSensorItem = value;
                OnPropertyChanged(nameof(VibrationSensorItem));
            }
        }

        [DataMember]
        public IList<FrequencyMarker> FrequencyMarkersToSave
        {
            get => frequencyMarkersToSave;
            set
            {
                // A List<T> does not override Equals, so assigning a new list with the same items
                // still notifies. Add or Remove on the list already held raises no notification
                // here.
                if (Equals(frequencyMarkersToSave, value))
                    return;

                frequencyMarkersToSave = value;
                OnPropertyChanged(nameof(FrequencyMarkersToSave));
            }
        }

        [DataMember]
        public IList<int> FrequencyMarkersToDelete
        {
            get => frequencyMarkersToDelete;
            set
            {
                if (Equals(frequencyMarkersToDelete, value))
                    return;

                frequencyMarkersToDelete = value;
                OnPropertyChanged(nameof(FrequencyMarkersToDelete));
            }
        }

        [DataMember]
        public IList<FrequencyBandDefinition> FrequencyBandsToSave
        {
            get => frequencyBandsToSave;
            set
            {
                if (Equals(frequencyBandsToSave, value))
                    return;

                frequencyBandsToSave = value;
                OnPropertyChanged(nameof(FrequencyBandsToSave));
            }
        }

        [DataMember]
        public IList<int> FrequencyBandsToDelete
        {
            get => frequencyBandsToDelete;
            set
            {
                if (Equals(frequencyBandsToDelete, value))
                    return;

                frequencyBandsToDelete = value;
                OnPropertyChanged(nameof(FrequencyBandsToDelete));
            }
        }
    }
}
