/*
 * Records whether route equipment is enabled at a local installation, who last edited that setting
 * and when, and the route and route group it sits under. The DataContract attributes let the data
 * contract serializer transfer it, with each property's position fixed by its Order. Setters skip
 * identical values and otherwise store the value and raise change notification through the
 * inherited OnPropertyChanged, passing nameof so the reported name follows any rename.
 */
using System;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Only members marked DataMember are serialized, so the private backing fields stay off the
    /// wire and any new property needs its own attribute to be transferred.
    /// </summary>
    [DataContract]
    public class RouteEquipmentEnable : DataValidatingModel, IEntity<int>
    {
        private int id;
        /// <summary>
        /// Kept apart from ID; both are plain ints and neither setter checks one against the other.
        /// </summary>
        private int idRouteEquipementEnable;
        private int installationLocalId;
        private string installationLocalName;
        private bool enabled;
        private string editedByName;
        private DateTime editedTimestamp;
        private string route;
        private string routeGroup;

        /// <summary>
        /// Orders run from 1 to 9 without gaps; changing an Order alters the serialized element
        /// sequence that the receiving side expects.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id == value)
                    return;
                this.id = value;
                this.OnPropertyChanged(nameof(ID));
            }
        }  

        [DataMember(Order = 2)]
        public int IdRouteEquipementEnable
        {
            get
            {
                return this.idRouteEquipementEnable;
            }
            set
            {
                if (this.idRouteEquipementEnable == value)
                    return;
                this.idRouteEquipementEnable = value;
                this.OnPropertyChanged(nameof(IdRouteEquipementEnable));
            }
        }

        [DataMember(Order = 3)]
        public int InstallationLocalID
        {
            get
            {
                return this.installationLocalId;
            }
            set
            {
                if (this.installationLocalId == value)
                    return;
                this.installationLocalId = value;
                this.OnPropertyChanged(nameof(InstallationLocalID));
            }
        }

        [DataMember(Order = 4)]
        public string InstallationLocalName
        {
            get
            {
                return this.installationLocalName;
            }
            set
            {
                // Ordinal, case-sensitive comparison: null over null is ignored, while an empty
                // string over null still counts as a change and notifies.
                if (string.Equals(this.installationLocalName, value, StringComparison.Ordinal))
                    return;
                this.installationLocalName = value;
                this.OnPropertyChanged(nameof(InstallationLocalName));
            }
        }

        [DataMember(Order = 5)]
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                // Notification fires only on a real flip, so assigning true to an item that is
                // already enabled leaves listeners untouched.
                if (this.enabled == value)
                    return;
                this.enabled = value;
                this.OnPropertyChanged(nameof(Enabled));
            }
        }

        [DataMember(Order = 6)]
        public string EditedByName
        {
            get
            {
                return this.editedByName;
            }
            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                    return;
                this.editedByName = value;
                this.OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DataMember(Order = 7)]
        public DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind, so a value with equal
                // ticks but a different Kind raises nothing and the stored Kind stays as it was.
                if (DateTime.Equals(this.editedTimestamp, value))
                    return;
                this.editedTimestamp = value;
                this.OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        [DataMember(Order = 8)]
        public string Route
        {
            get
            {
                return this.route;
            }
            set
            {
                if (string.Equals(this.route, value, StringComparison.Ordinal))
                    return;
                this.route = value;
                this.OnPropertyChanged(nameof(Route));
            }
        }

        [DataMember(Order = 9)]
        public string RouteGroup
        {
            get
            {
                return this.routeGroup;
            }
            set
            {
                if (string.Equals(this.routeGroup, value, StringComparison.Ordinal))
                    return;
                this.routeGroup = value;
                this.OnPropertyChanged(nameof(RouteGroup));
            }
        } 
    }
}
