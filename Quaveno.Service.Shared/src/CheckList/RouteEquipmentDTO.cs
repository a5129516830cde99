/*
 * Carries a route ID, route equipment to save and integer IDs to delete as a data contract. Each
 * setter returns early when the value is unchanged; otherwise it stores the value and calls
 * OnPropertyChanged with the property name.
 */
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteEquipmentDTO : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int routeIDField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RouteEquipment[] routeEquipmentsToSaveField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int[] routeEquipmentsToDeleteField;

        /// <summary>
        /// Order fixes each member's position in serialized output: RouteID first, then the save
        /// array, then the delete array.
        /// </summary>
        [DataMember(Order = 1)]
        public int RouteID
        {
            get
            {
                return this.routeIDField;
            }
            set
            {
                // Setting 5 when the field already holds 5 returns without notifying.
                if (this.routeIDField == value) return;
                this.routeIDField = value;
                OnPropertyChanged(nameof(this.RouteID));
            }
        }

        [DataMember(Order = 2)]
        public RouteEquipment[] RouteEquipmentsToSave
        {
            get
            {
                return this.routeEquipmentsToSaveField;
            }
            set
            {
                // object.Equals compares the arrays by reference, so a new array with identical
                // elements still notifies, while assigning null over null does not.
                if (object.Equals(this.RouteEquipmentsToSave, value)) return;
                this.routeEquipmentsToSaveField = value;
                OnPropertyChanged(nameof(this.RouteEquipmentsToSave));
            }
        }

        [DataMember(Order = 3)]
        public int[] RouteEquipmentsToDelete
        {
            get
            {
                return this.routeEquipmentsToDeleteField;
            }
            set
            {
                if (object.Equals(this.RouteEquipmentsToDelete, value)) return;
                this.routeEquipmentsToDeleteField = value;
                OnPropertyChanged(nameof(this.RouteEquipmentsToDelete));
            }
        }
    }
}
