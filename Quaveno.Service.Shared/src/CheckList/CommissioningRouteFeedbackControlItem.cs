/*
 * A bindable data-contract record for one route feedback on an installation local. It holds
 * identifiers for the route equipment, route, feedback, installation local and checklist, along
 * with route and installation-local text, group, description, two timestamps, and the object type,
 * operational area, location, hierarchy and superior installation local. Each setter returns early
 * when the value is unchanged, and otherwise stores it and calls OnPropertyChanged with the
 * property's own name. With no collections and no derived properties, each notice names exactly
 * the property that was set. Members are serialized in Order 1 to 16.
 */
#region

using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

#endregion

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Each member has an explicit Order, so renumbering or removing one changes the serialized
    /// layout that the receiving side reads.
    /// </summary>
    [DataContract]
    public class CommissioningRouteFeedbackControlItem : DataValidatingModel
    {
        /// <summary>
        /// routeEquipementID keeps this spelling in the field, the property and the notice; with no
        /// Name on the DataMember, the serialized name follows the property, so the spelling is
        /// part of the contract.
        /// </summary>
        private int routeEquipementID;
        private int routeID;
        private int routeFeedbackID;
        private int installationLocalID;
        private int checklistID;
        private string route;
        private string installationLocal;
        private string group;
        private string description;
        /// <summary>
        /// Neither timestamp is nullable, so an unset one reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime routeFeedbackStartTimestamp;
        private DateTime mostRecentTimestamp;
        private string objectType;
        private string operationalArea;
        private string location;
        private string hierarchicalStructure;
        private string superiorInstallationLocal;

        [DataMember(Order = 1)]
        public int RouteEquipementID
        {
            get => routeEquipementID;
            set
            {
                // Int equality is by value, so repeating the same ID raises no second notice.
                if (routeEquipementID == value) return;
                routeEquipementID = value;
                OnPropertyChanged("RouteEquipementID");
            }
        }

        [DataMember(Order = 2)]
        public int RouteID
        {
            get => routeID;
            set
            {
                if (routeID == value) return;
                routeID = value;
                OnPropertyChanged("RouteID");
            }
        }

        [DataMember(Order = 3)]
        public int RouteFeedbackID
        {
            get => routeFeedbackID;
            set
            {
                if (routeFeedbackID == value) return;
                routeFeedbackID = value;
                OnPropertyChanged("RouteFeedbackID");
            }
        }

        [DataMember(Order = 4)]
        public int InstallationLocalID
        {
            get => installationLocalID;
            set
            {
                if (installationLocalID == value) return;
                installationLocalID = value;
                OnPropertyChanged("InstallationLocalID");
            }
        }

        [DataMember(Order = 5)]
        public int ChecklistID
        {
            get => checklistID;
            set
            {
                if (checklistID == value) return;
                checklistID = value;
                OnPropertyChanged("ChecklistID");
            }
        }

        [DataMember(Order = 6)]
        public string Route
        {
            get => route;
            set
            {
                // String == compares contents ordinally, so an equal string from another instance
                // does not notify, while a change only in letter case does.
                if (route == value) return;
                route = value;
                OnPropertyChanged("Route");
            }
        }

        [DataMember(Order = 7)]
        public string InstallationLocal
        {
            get => installationLocal;
            set
            {
                if (installationLocal == value) return;
                installationLocal = value;
                OnPropertyChanged("InstallationLocal");
            }
        }

        [DataMember(Order = 8)]
        public string Group
        {
            get => group;
            set
            {
                if (group == value) return;
                group = value;
                OnPropertyChanged("Group");
            }
        }

        [DataMember(Order = 9)]
        public string Description
        {
            get => description;
            set
            {
                if (description == value) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        [DataMember(Order = 10)]
        public DateTime RouteFeedbackStartTimestamp
        {
            get => routeFeedbackStartTimestamp;
            set
            {
                // DateTime == compares ticks only and ignores Kind, so replacing a local time with
                // a UTC value of the same ticks returns early and keeps the old Kind.
                if (routeFeedbackStartTimestamp == value) return;
                routeFeedbackStartTimestamp = value;
                OnPropertyChanged("RouteFeedbackStartTimestamp");
            }
        }

        [DataMember(Order = 11)]
        public DateTime MostRecentTimestamp
        {
            get => mostRecentTimestamp;
            set
            {
                // Same rule as RouteFeedbackStartTimestamp; nothing here ties this value to the
                // start timestamp.
                if (mostRecentTimestamp == value) return;
                mostRecentTimestamp = value;
                OnPropertyChanged("MostRecentTimestamp");
            }
        }

        [DataMember(Order = 12)]
        public string ObjectType
        {
            get => objectType;
            set
            {
                if (objectType == value) return;
                objectType = value;
                OnPropertyChanged("ObjectType");
            }
        }

        [DataMember(Order = 13)]
        public string OperationalArea
        {
            get => operationalArea;
            set
            {
                if (operationalArea == value) return;
                operationalArea = value;
                OnPropertyChanged("OperationalArea");
            }
        }

        [DataMember(Order = 14)]
        public string Location
        {
            get => location;
            set
            {
                if (location == value) return;
                location = value;
                OnPropertyChanged("Location");
            }
        }

        [DataMember(Order = 15)]
        public string HierarchicalStructure
        {
            get => hierarchicalStructure;
            set
            {
                if (hierarchicalStructure == value) return;
                hierarchicalStructure = value;
                OnPropertyChanged("HierarchicalStructure");
            }
        }

        [DataMember(Order = 16)]
        public string SuperiorInstallationLocal
        {
            get => superiorInstallationLocal;
            set
            {
                // Held as text like the other descriptive members, and nothing here checks it
                // against InstallationLocalID.
                if (superiorInstallationLocal == value) return;
                superiorInstallationLocal = value;
                OnPropertyChanged("SuperiorInstallationLocal");
            }
        }
    }
}
