/*
 * Describes one valve control event row as a flat object: when it happened, which valve, the event
 * type and its boolean value, plus the valve's classification columns and impact ratings. The
 * Display attributes hold only resource keys, so labels and group headings are resolved from
 * GalraTec.Strings at run time. UI code that reads them sees the columns split into an Events
 * group, a Dimensions group and ungrouped header fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Valves
{
    public class ViewVlvControlEventsDTO : IEntity<int>
    {
        /// <summary>
        /// ID is the integer key required by IEntity&lt;int&gt;, and it is the only member besides
        /// Count with no Display attribute.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Because ResourceType is set, Name is read as the name of a public static string property
        /// on GalraTec.Strings, and DisplayAttribute.GetName throws if that property is missing, so
        /// every key used in this class must exist there.
        /// </summary>
        [Display(Name = "Timestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime Timestamp { get; set; }

        [Display(Name = "Valve", ResourceType = typeof(GalraTec.Strings))]
        public string Valve { get; set; }

        [Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        public string Description { get; set; }

        /// <summary>
        /// The resource key here is EventsType while the property is EventType, so the label does
        /// not follow the property name; renaming one does not change the other.
        /// </summary>
        [Display(Name = "EventsType", ResourceType = typeof(GalraTec.Strings))]
        public string EventType { get; set; }

        /// <summary>
        /// Value is the only member in the Events group; with ResourceType set, GroupName is
        /// resolved through GalraTec.Strings as well, so Events and Dimensions must also be keys
        /// there.
        /// </summary>
        [Display(Name = "Value", ResourceType = typeof(GalraTec.Strings), GroupName = "Events")]
        public bool Value { get; set; }

        /// <summary>
        /// From here to EnvironmentalImpact every column sits in the Dimensions group and is a
        /// plain string, so filtering or grouping over them compares text, and a column that was
        /// never set is null.
        /// </summary>
        [Display(Name = "Process", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Process { get; set; }

        [Display(Name = "Area", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Area { get; set; }

        [Display(Name = "SubArea", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string SubArea { get; set; }
        [Display(Name = "CustomerProcess", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string CustomerProcess { get; set; }
        [Display(Name = "CustomerArea", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string CustomerArea { get; set; }
        [Display(Name = "VariableType", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string VariableType { get; set; }

        [Display(Name = "ProcessGroup", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string ProcessGroup { get; set; } // Dimension1

        [Display(Name = "ProcessEquipment", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string ProcessEquipment { get; set; } // Dimension2

        [Display(Name = "EquipmentFamily", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string EquipmentFamily { get; set; } // Dimension3

        [Display(Name = "Criticality", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Criticality { get; set; } // Dimension4

        [Display(Name = "EquipmentIdentification", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string EquipmentIdentification { get; set; } // Dimension5

        [Display(Name = "Mill", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Mill { get; set; } // Dimension6

        [Display(Name = "MillLine", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string MillLine { get; set; } // Dimension6

        /// <summary>
        /// Dimension1 through Dimension5 are kept alongside named columns such as ProcessGroup;
        /// this class does not copy or link values between them, so each must be filled on its own.
        /// </summary>
        [Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Dimension1 { get; set; } // Dimension1

        [Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Dimension2 { get; set; } // Dimension2

        [Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Dimension3 { get; set; } // Dimension3

        [Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Dimension4 { get; set; } // Dimension4

        [Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string Dimension5 { get; set; } // Dimension5

        [Display(Name = "ProductionImpact", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string ProductionImpact { get; set; }

        [Display(Name = "CostImpact", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string CostImpact { get; set; }

        [Display(Name = "QualityImpact", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string QualityImpact { get; set; }

        [Display(Name = "SafetyImpact", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string SafetyImpact { get; set; }

        [Display(Name = "EnvironmentalImpact", ResourceType = typeof(GalraTec.Strings), GroupName = "Dimensions")]
        public string EnvironmentalImpact { get; set; }

        /// <summary>
        /// EventTypeCriticality has a Display name but no GroupName, so a group lookup returns null
        /// for it, as it does for Timestamp, Valve, Description and EventType.
        /// </summary>
        [Display(Name = "EventsTypeCriticality", ResourceType = typeof(GalraTec.Strings))]
        public VLV_ControlEventsTypeCriticality EventTypeCriticality { get; set; }

        /// <summary>
        /// Count carries no Display attribute, so this class gives it no label or group, unlike the
        /// other data columns.
        /// </summary>
        public int Count { get; set; }
    }
}
