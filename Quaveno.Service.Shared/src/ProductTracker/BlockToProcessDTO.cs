/*
 * Holds one block's processing record as eight data contract members, serialized in the fixed
 * order 1 to 8. Each setter returns early when the new value equals the stored one, and otherwise
 * stores it and calls the inherited OnPropertyChanged with the property name, so listeners are
 * notified only of real changes.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProductTracker
{
    /// <summary>
    /// Only the properties carry DataMember, so the serializer writes the properties, not the
    /// private backing fields, and the explicit Order values keep the sequence stable if the
    /// properties are reordered in source.
    /// </summary>
    [DataContract]
    public class BlockToProcessDTO : DataValidatingModel
    {
        private int id;
        private Guid blockID;
        private int tagID;
        private int stepID;
        private bool isDeployed;
        private Guid applicationID;
        private Guid controllerID;
        private DateTime lastProcess;

        [DataMember(Order = 1)]
        public int ID
        {
            get { return id; }
            set
            {
                // This early return stops a reassignment of the same value from raising a change
                // notification; the other setters in this class follow the same pattern.
                if (id == value)
                    return;
                id = value;
                // The literal must match the property name exactly, because listeners receive this
                // string; renaming the property without changing it would notify under the old
                // name.
                OnPropertyChanged("ID");
            }
        }

        [DataMember(Order = 2)]
        public Guid BlockID
        {
            get { return blockID; }
            set
            {
                if (blockID == value)
                    return;
                blockID = value;
                OnPropertyChanged("BlockID");
            }
        }

        [DataMember(Order = 3)]
        public int TagID
        {
            get { return tagID; }
            set
            {
                if (tagID == value)
                    return;
                tagID = value;
                OnPropertyChanged("TagID");
            }
        }

        [DataMember(Order = 4)]
        public int StepID
        {
            get { return stepID; }
            set
            {
                if (stepID == value)
                    return;
                stepID = value;
                OnPropertyChanged("StepID");
            }
        }

        [DataMember(Order = 5)]
        public bool IsDeployed
        {
            get { return isDeployed; }
            set
            {
                if (isDeployed == value)
                    return;
                isDeployed = value;
                OnPropertyChanged("IsDeployed");
            }
        }

        [DataMember(Order = 6)]
        public Guid ApplicationID
        {
            get { return applicationID; }
            set
            {
                if (applicationID == value)
                    return;
                applicationID = value;
                OnPropertyChanged("ApplicationID");
            }
        }

        [DataMember(Order = 7)]
        public Guid ControllerID
        {
            get { return controllerID; }
            set
            {
                if (controllerID == value)
                    return;
                controllerID = value;
                OnPropertyChanged("ControllerID");
            }
        }

        [DataMember(Order = 8)]
        public DateTime LastProcess
        {
            get { return lastProcess; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged: nothing is stored and the old
                // Kind stays.
                if (DateTime.Equals(lastProcess, value))
                    return;
                lastProcess = value;
                OnPropertyChanged("LastProcess");
            }
        }
    }
}
