/*
 * A flat, mutable row for a commissioning report: a checklist item's status, percent complete and
 * editor, alongside its route group, route, installation local, location, operational area and
 * object type, each given with an identifier, code and description. Unlike the data-contract items
 * beside it, it has no serialization attributes and no change notification, and it is typed as
 * IRouteDimensions.
 */
#region

using System;

#endregion

namespace Quaveno.Service.Shared.CheckList
{ 
    public class CommissioningReportItem : IRouteDimensions
    {
        public DateTime? Timestamp { get; set; }

        public int? RouteGroupID { get; set; }

        public string RouteGroup { get; set; }

        public string RouteGroupDescription { get; set; }
        
        public string Criticality { get; set; }
        
        /// <summary>
        /// Non-nullable doubles here default to 0 when not set, so an absent value cannot be told
        /// apart from a real zero, while the nullable int identifiers stay null.
        /// </summary>
        public double CriticalityFactor { get; set; }
        
        public string Route { get; set; }

        public int RouteID { get; set; }

        public string RouteDescription { get; set; }

        public string InstallationLocal { get; set; }

        public string InstallationLocalDescription { get; set; }

        public string CheckList { get; set; }

        public string CheckListItem { get; set; }

        public string CheckListItemStatus { get; set; }

        public double PercentComplete { get; set; }

        public double ColorStatus { get; set; }
        
        public double Factor { get; set; }
        
        public string EditedByName { get; set; }
        
        public int EditedByID { get; set; }
        
        public double Size { get; set; }
        
        
        public int? Dimension1ID { get; set; }
        
        public int? Dimension2ID { get; set; }

        public int? Dimension3ID { get; set; }

        public int? LocationID { get; set; }
        
        public string Location { get; set; }
        
        public string LocationDescription { get; set; }
        
        public int? OperationalAreaID { get; set; }
        
        public string OperationalArea { get; set; }
        
        public string OperationalAreaDescription { get; set; }
        
        public int? ObjectTypeID { get; set; }
        
        public string ObjectType { get; set; }
        
        public string ObjectTypeDescription { get; set; }

        public int? InstallationLocalID { get; set; }

        public int? CheckListItemID { get; set; }

        /// <summary>
        /// EditedBy is a string and is kept separately from the int EditedByID.
        /// </summary>
        public string EditedBy { get; set; }

        public double InstallationLocalPercentComplete { get; set; }

        public double RoutePercentComplete { get; set; }

        
    }
   
}
