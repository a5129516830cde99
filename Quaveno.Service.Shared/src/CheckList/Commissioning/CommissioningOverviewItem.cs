/*
 * A slimmer display row on the same route hierarchy: a timestamp with derived day and hour, route
 * group, route, three dimension IDs, status, completion and installation location. It implements
 * IRouteDimensions and relies only on Display attributes. IDs, color status, installation location
 * and both aggregate percentages are hidden from generated fields. That leaves group, route,
 * status, percent complete and the timestamp values visible.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.CheckList.Commissioning
{
    public class CommissioningOverviewItem : IRouteDimensions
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
        public string HourOfDay
        {
            get
            {
                // The hour is padded to two digits, so hour 8 becomes "08". Without a timestamp
                // the result is an empty string.
                return string.Format("{0:00}", Timestamp?.Hour);
            }
        }
        [Display(AutoGenerateField = false)]
        public int? RouteGroupID { get; set; }
        [Display(Name = "Group", ResourceType = typeof(GalraTec.Strings))]
        public string RouteGroup { get; set; }

        [Display(Name = "Route", ResourceType = typeof(GalraTec.Strings))]
        public string Route { get; set; }
        [Display(AutoGenerateField = false)]
        public int RouteID { get; set; }

 
        /// <summary>
        /// Each dimension ID is nullable and hidden from generated fields.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int? Dimension1ID { get; set; }
        [Display(AutoGenerateField = false)]
        public int? Dimension2ID { get; set; }
        [Display(AutoGenerateField = false)]
        public int? Dimension3ID { get; set; }

        [Display(Name = "Status", ResourceType = typeof(GalraTec.Strings))]
        public string CheckListItemStatus { get; set; }

        [Display(Name = "PercentComplete", ResourceType = typeof(GalraTec.Strings))]
        public double PercentComplete { get; set; }

        [Display(AutoGenerateField = false)]
        public double ColorStatus { get; set; }

        /// <summary>
        /// Installation location is hidden here, while CommissioningMapItem gives it a visible
        /// label.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string InstallationLocal { get; set; }

        /// <summary>
        /// These hidden aggregates are plain settable values that whoever builds the row must
        /// supply; nothing here derives them.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double InstallationLocalPercentComplete { get; set; }
        [Display(AutoGenerateField = false)]
        public double RoutePercentComplete { get; set; }

    }

}
