/*
 * Serializable model with change notification for a named parameter type and its unit of measure.
 * Each setter returns early on an unchanged value, so listeners see only real changes.
 */
namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    using System;
    using System.Diagnostics;

    using Ralronix.Domain.Common;
    using Newtonsoft.Json;

    using static System.String;
    using System.Runtime.Serialization;

    [DataContract]
    public class ParameterType : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string unitMeasure;

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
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
                // The ordinal comparison is case-sensitive, so changing only the letter case still
                // raises PropertyChanged.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public string UnitMeasure
        {
            get => unitMeasure;
            set
            {
                // Follows the same rule as Name. A null unit and an empty unit are different
                // values, so assigning one over the other notifies.
                if (string.Equals(unitMeasure, value, StringComparison.Ordinal)) return;
                unitMeasure = value;
                OnPropertyChanged(nameof(UnitMeasure));
            }
        }
    }
}
