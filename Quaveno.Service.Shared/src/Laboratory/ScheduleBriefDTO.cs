/*
 * Carries a schedule's ID, name and description, set up for serialization under DataContract
 * rules.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Laboratory
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only members marked DataMember are written, and
    /// their Order values fix the sequence as ID, then Name, then Description.
    /// </summary>
    [DataContract]
    public class ScheduleBriefDTO : DataValidatingModel
    {
        private int id;
        [DataMember(Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged();
            }
        }

        private string name;
        [DataMember(Order = 2)]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value, System.StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged();
            }
        }

        private string description;
        [DataMember(Order = 3)]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, System.StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged();
            }
        }
    }
}
