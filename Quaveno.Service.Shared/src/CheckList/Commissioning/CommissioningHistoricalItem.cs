/*
 * A serializable record for one checklist item: route and route group names, checklist and item
 * names, status, installation location description, completion percentage, editor name and an
 * optional timestamp. The ten stored properties carry DataMember Order values 1 to 10 and travel
 * in that sequence. The two derived properties, day of week and hour of day, are marked
 * IgnoreDataMember and are recomputed from Timestamp wherever the object is read. Display
 * attributes take their labels from the GalraTec.Strings resource.
 */
using System.Runtime.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList.Commissioning
{
    [DataContract]
    public class CommissioningHistoricalItem : IEntity, IEntity<int>
    {
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [DataMember(Order = 2)]
        [Display(Name = "Route", ResourceType = typeof(GalraTec.Strings))]
        public string Route { get; set; }

        [DataMember(Order =3)]
        [Display(Name = "RouteGroup", ResourceType = typeof(GalraTec.Strings))]
        public string RouteGroup { get; set; }

        [DataMember(Order = 4)]
        [Display(Name = "CheckList", ResourceType = typeof(GalraTec.Strings))]
        public string CheckList { get; set; }

        [DataMember(Order = 5)]
        [Display(Name = "ChecklistItem", ResourceType = typeof(GalraTec.Strings))]
        public string CheckListItem { get; set; }

        [DataMember(Order = 6)]
        [Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
        public string CheckListItemStatus { get; set; }

        [DataMember(Order = 7)]
        [Display(Name = "InstallationLocal", ResourceType = typeof(GalraTec.Strings))]
        public string InstallationLocalDescription { get; set; }

        /// <summary>
        /// Nothing here bounds this value; any double is accepted.
        /// </summary>
        [DataMember(Order = 8)]
        [Display(Name = "PercentComplete", ResourceType = typeof(GalraTec.Strings))]
        public double PercentComplete { get; set; }

        [DataMember(Order = 9)]
        [Display(Name = "Executor", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName { get; set; }

        [DataMember(Order = 10)]
        [Display(Name = "Timestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? Timestamp { get; set; }

        [IgnoreDataMember]
        [Display(Name = "DayOfWeek", ResourceType = typeof(GalraTec.Strings))]
        public DayOfWeek? DayOfWeek {
            get {
                // A null Timestamp yields null instead of a default day.
                return Timestamp?.DayOfWeek;
            }
        }
        [IgnoreDataMember]
        [Display(Name = "HourOfDay", ResourceType = typeof(GalraTec.Strings))]
        public string HourOfDay {
            get {
                // The hour is padded to two digits: hour 7 becomes "07" and hour 14 stays "14". A
                // null Timestamp passes a null argument, which formats as an empty string.
                return string.Format("{0:00}", Timestamp?.Hour);
            }
        }

    }
}
