/*
 * Holds one delay record: its own id, the factor and delay group it refers to, and who last edited
 * it and when. It is a data-contract model whose setters raise change notification.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.FiberOnlineIndex;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so every property here is
    /// written while the unmarked backing fields are not.
    /// </summary>
    [DataContract]
    public class Delay : DataValidatingModel
    {
        private int _idDelay;
        private int _factorID;
        private int _delayGroupID;
        private int _editedBy;
        private string _editedName;
        private DateTime _editedDateTime;

        [DataMember]
        public int IdDelay
        {
            get => _idDelay;
            set
            {
                // The inequality check means assigning the current value again raises nothing, and
                // only a real change calls OnPropertyChanged; the other setters follow the same
                // pattern.
                if (_idDelay != value)
                {
                    _idDelay = value;
                    OnPropertyChanged(nameof(IdDelay));
                }
            }
        }

        [DataMember]
        public int FactorID
        {
            get => _factorID;
            set
            {
                if (_factorID != value)
                {
                    _factorID = value;
                    OnPropertyChanged(nameof(FactorID));
                }
            }
        }

        [DataMember]
        public int DelayGroupID
        {
            get => _delayGroupID;
            set
            {
                if (_delayGroupID != value)
                {
                    _delayGroupID = value;
                    OnPropertyChanged(nameof(DelayGroupID));
                }
            }
        }
        [DataMember]
        public int EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged(nameof(EditedBy));
                }
            }
        }

        [DataMember]
        public string EditedName
        {
            get => _editedName;
            set
            {
                // Ordinal comparison treats names differing only in case as different, so such an
                // edit notifies, while null compared to null counts as unchanged.
                if (!string.Equals(_editedName, value, StringComparison.Ordinal))
                {
                    _editedName = value;
                    OnPropertyChanged(nameof(EditedName));
                }
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedDateTime;
            set
            {
                // DateTime.Equals compares ticks only, so a value differing just in Kind counts as
                // unchanged and raises no notification.
                if (!DateTime.Equals(_editedDateTime, value))
                {
                    _editedDateTime = value;
                    OnPropertyChanged(nameof(EditedTimestamp));
                }
            }
        }
    }
}
