/*
 * A display row for a checklist item placed by route group, route and three route dimensions. It
 * also carries location, operational area, object type and installation location, each as a hidden
 * nullable ID beside a labelled name. The class implements IRouteDimensions and has no
 * serialization attributes, so only Display attributes shape generated UI. AutoGenerateField =
 * false hides the IDs and helper values, and the other fields take labels from GalraTec.Strings.
 * Completion is held at three levels: the item's PercentComplete plus hidden installation-location
 * and route percentages, all supplied by whoever fills the row.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.CheckList.Commissioning
{
    public class CommissioningMapItem : IRouteDimensions
    {
        
        [Display(Name = "Timestamp", ResourceType = typeof(GalraTec.Strings))]
        public System.DateTime? Timestamp { get; set; }

        [Display(Name = "DayOfWeek", ResourceType = typeof(GalraTec.Strings))]
        public System.DayOfWeek? DayOfWeek
        {
            get
            {
                // A null Timestamp yields null instead of a default day.
                return Timestamp?.DayOfWeek;
            }
        }

        [Display(Name = "HourOfDay", ResourceType = typeof(GalraTec.Strings))]
        public string HourOfDay {
            get {
                // The format "{0:00}" pads to two digits, so hour 5 becomes "05" and hour 23 stays
                // "23". Without a timestamp the result is an empty string.
                return string.Format("{0:00}", Timestamp?.Hour);
            }
        }
        [Display(AutoGenerateField = false)]
        public int? RouteGroupID { get; set; }
        [Display(Name = "Group", ResourceType = typeof(GalraTec.Strings))]
        public string RouteGroup { get; set; }

        [Display(Name = "Criticality", ResourceType = typeof(GalraTec.Strings))]
        public string Criticality { get; set; }
        /// <summary>
        /// Size has no Display attribute, so generated UI lists it under its own name. Nothing here
        /// sets or bounds its value.
        /// </summary>
        public double Size { get; set; }
        [Display(Name = "Route", ResourceType = typeof(GalraTec.Strings))]
        public string Route { get; set; }
        [Display(AutoGenerateField = false)]
        public int RouteID { get; set; }

        /// <summary>
        /// The three dimension IDs are nullable and hidden, and each can be null independently.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? Dimension1ID { get; set; }
        [Display(AutoGenerateField = false)]
        public int? Dimension2ID { get; set; }
        [Display(AutoGenerateField = false)]
        public int? Dimension3ID { get; set; }

        /// <summary>
        /// Location, operational area, object type and installation location each pair a hidden
        /// nullable ID with a visible name. Operational area and object type descriptions are
        /// hidden, while the installation location description is shown.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? LocationID { get; set; }
        [Display(Name = "Location", ResourceType = typeof(GalraTec.Strings))]
        public string Location { get; set; }
        [Display(AutoGenerateField = false)]
        public int? OperationalAreaID { get; set; }
        [Display(Name = "OperationalArea", ResourceType = typeof(GalraTec.Strings))]
        public string OperationalArea { get; set; }
        [Display(AutoGenerateField = false)]
        public string OperationalAreaDescription { get; set; }
        [Display(AutoGenerateField = false)]
        public int? ObjectTypeID { get; set; }
        [Display(Name = "ObjectType", ResourceType = typeof(GalraTec.Strings))]
        public string ObjectType { get; set; }
        [Display(AutoGenerateField = false)]
        public string ObjectTypeDescription { get; set; }
        [Display(AutoGenerateField = false)]
        public int? InstallationLocalID { get; set; }
        [Display(Name = "InstallationLocal", ResourceType = typeof(GalraTec.Strings))]
        public string InstallationLocal { get; set; }
        [Display(Name = "InstallationLocalDescription", ResourceType = typeof(GalraTec.Strings))]
        public string InstallationLocalDescription { get; set; }


        [Display(Name = "CheckList", ResourceType = typeof(GalraTec.Strings))]
        public string CheckList { get; set; }

        [Display(Name = "ChecklistItem", ResourceType = typeof(GalraTec.Strings))]
        public string CheckListItem { get; set; }
        /// <summary>
        /// This checklist item ID is nullable and hidden from generated fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? CheckListItemID { get; set; }
        [Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
        public string CheckListItemStatus { get; set; }

        [Display(Name = "PercentComplete", ResourceType = typeof(GalraTec.Strings))]
        public double PercentComplete { get; set; }

        /// <summary>
        /// This value is hidden from generated fields and accepts any double.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double ColorStatus { get; set; }


        /// <summary>
        /// This property is named EditedBy, while CommissioningItem and CommissioningHistoricalItem
        /// use EditedByName. Code that maps between them must match the names.
        /// </summary>
        [Display(Name = "Executor", ResourceType = typeof(GalraTec.Strings))]
        public string EditedBy { get; set; }
        [Display(AutoGenerateField = false)]
        public int EditedByID { get; set; }

        /// <summary>
        /// These two hidden aggregates are plain settable values. This class computes neither of
        /// them.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double InstallationLocalPercentComplete { get; set; }
        [Display(AutoGenerateField = false)]
        public double RoutePercentComplete { get; set; }
    }

}
