/*
 * A flat record for one checklist item's commissioning state. It combines route group, route,
 * three route dimensions, installation location, checklist, item status, completion, color status,
 * factor and editor data. Each identifier is hidden from generated UI through AutoGenerateField =
 * false and sits beside a visible name labelled from GalraTec.Strings. Day of week and hour of day
 * are derived from Timestamp on each read. Count is fixed at 1, so summing it over any group of
 * rows gives the number of rows in that group.
 */
using System.Runtime.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList.Commissioning
{
    public class CommissioningItem : IEntity, IEntity<int>
    {
        /// <summary>
        /// AutoGenerateField = false keeps this key out of generated columns and forms, as with the
        /// other ID properties here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [DataMember]
        [Display(Name = "Timestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? Timestamp { get; set; }

        [Display(Name = "DayOfWeek", ResourceType = typeof(GalraTec.Strings))]
        public DayOfWeek? DayOfWeek
        {
            get
            {
                // A null Timestamp yields null instead of a default day.
                return Timestamp?.DayOfWeek;
            }
        }
        [IgnoreDataMember]
        [Display(Name = "HourOfDay", ResourceType = typeof(GalraTec.Strings))]
        public string HourOfDay
        {
            get
            {
                // The hour is padded to two digits, so hour 9 becomes "09". Without a timestamp
                // the result is an empty string.
                return string.Format("{0:00}", Timestamp?.Hour);
            }
        }
        /// <summary>
        /// This ID is nullable, so a row can carry no route group ID while still having group text.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? RouteGroupID { get; set; }
        [DataMember]
        [Display(Name = "Group", ResourceType = typeof(GalraTec.Strings))]
        public string RouteGroup { get; set; }
        [DataMember]
        public string RouteGroupDescription { get; set; }

        /// <summary>
        /// Criticality has a display label but no DataMember attribute.
        /// </summary>
        [Display(Name = "Criticality", ResourceType = typeof(GalraTec.Strings))]
        public string Criticality { get; set; }
        /// <summary>
        /// This property has no Display attribute, so generated UI lists it under its own property
        /// name.
        /// </summary>
        public double CriticalityFactor { get; set; }
        [DataMember]
        [Display(Name = "Route", ResourceType = typeof(GalraTec.Strings))]
        public string Route { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int RouteID { get; set; }
        [DataMember]
        public string RouteDescription { get; set; }

        [DataMember]
        [Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
        public string RouteDimension1 { get; set; }
        [DataMember]
        [Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
        public string RouteDimension2 { get; set; }
        [DataMember]
        [Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
        public string RouteDimension3 { get; set; }

        /// <summary>
        /// Each dimension ID is nullable, so the three dimensions can be absent independently of
        /// one another.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? RouteDimension1ID { get; set; }
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? RouteDimension2ID { get; set; }
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int? RouteDimension3ID { get; set; }

        [DataMember]
        [Display(Name = "InstallationLocal", ResourceType = typeof(GalraTec.Strings))]
        public string InstallationLocal { get; set; }
        [DataMember]
        [Display(Name = "InstallationLocalDescription", ResourceType = typeof(GalraTec.Strings))]
        public string InstallationLocalDescription { get; set; }

        [DataMember]
        [Display(Name = "CheckList", ResourceType = typeof(GalraTec.Strings))]
        public string CheckList { get; set; }
        [DataMember]
        [Display(Name = "ChecklistItem", ResourceType = typeof(GalraTec.Strings))]
        public string CheckListItem { get; set; }
        [DataMember]
        [Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
        public string CheckListItemStatus { get; set; }

        [DataMember]
        [Display(Name = "PercentComplete", ResourceType = typeof(GalraTec.Strings))]
        public double PercentComplete { get; set; }

        /// <summary>
        /// This value is hidden from generated fields and accepts any double.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public double ColorStatus { get; set; }

        [DataMember]
        [Display(Name = "Factor", ResourceType = typeof(GalraTec.Strings))]
        public double Factor { get; set; }

        [DataMember]
        [Display(Name = "Executor", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName { get; set; }
        /// <summary>
        /// This hidden editor ID is paired with the visible EditedByName above.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int EditedByID { get; set; }

        /// <summary>
        /// The property is getter-only with an initializer, so it is always 1 and nothing can set
        /// it. Summing it over three rows gives 3.
        /// </summary>
        [Display(Name = "Count", ResourceType = typeof(GalraTec.Strings))]
        public int Count { get; } = 1;


    }
    
}
