/*
 * Carries a route ID, resource-pool items to save and integer IDs to delete as a data contract,
 * serialized in member order 1 to 3. Each setter stores a new value and raises a property-change
 * notification through the base model only when the value differs, so repeated assignments of the
 * same value raise no event.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Abstract;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteResourcePoolDTO : DataValidatingModel
    {
        private int routeId;
        [DataMember(Order = 1)]
        public int RouteID
        {
            get => routeId;
            set
            {
                if (routeId == value) return;
                routeId = value;
                OnPropertyChanged(nameof(RouteID));
            }
        }

        private AssociatedItem[] resourcePoolToSave;
        [DataMember(Order = 2)]
        public AssociatedItem[] ResourcePoolToSave
        {
            get => resourcePoolToSave;
            set
            {
                // For arrays, Equals compares references, so a new array with identical contents
                // still counts as a change and notifies.
                if (Equals(ResourcePoolToSave, value)) return;
                resourcePoolToSave = value;
                OnPropertyChanged(nameof(ResourcePoolToSave));
            }
        }

        private int[] resourcePoolToDelete;
        [DataMember(Order = 3)]
        public int[] ResourcePoolToDelete
        {
            get => resourcePoolToDelete;
            set
            {
                if (Equals(ResourcePoolToDelete, value)) return;
                resourcePoolToDelete = value;
                OnPropertyChanged(nameof(ResourcePoolToDelete));
            }
        }
    }
}
