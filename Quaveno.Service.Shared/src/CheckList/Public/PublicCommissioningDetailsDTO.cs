/*
 * Flat record of one commissioning result for a route feedback detail. It carries the route, route
 * group, checklist item and chosen option both as IDs and as text, along with a completion
 * percentage and the editor. Comments and attachments nest as lists of the public comment and
 * attachment records.
 */
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.CheckList.Public
{
    public class PublicCommissioningDetailsDTO
    {
        public int RouteFeedbackDetailID { get; set; }

        public int RouteID { get; set; }

        public string Route { get; set; }

        public string RouteDescription { get; set; }

        public int RouteGroupID { get; set; }

        public string RouteGroup { get; set; }

        public string RouteGroupDescription { get; set; }

        public DateTime Timestamp { get; set; }

        public string InstallationLocal { get; set; }

        public string CheckList { get; set; }

        public int CheckListItemID { get; set; }

        public string CheckListItem { get; set; }

        public string CheckListOptionDetail { get; set; }

        public int CheckListOptionDetailID { get; set; }

        public string Description { get; set; }

        public double PercentComplete { get; set; }

        public int EditedBy { get; set; }

        public string EditedByName { get; set; }

        public IList<PublicCommentDTO> Comments { get; set; }

        public IList<PublicAttachmentDTO> Attachments { get; set; }

        /// <summary>
        /// The lists start empty rather than null, so callers can add to or enumerate them at once;
        /// they become null only if a setter assigns null.
        /// </summary>
        public PublicCommissioningDetailsDTO()
        {
            Comments = new List<PublicCommentDTO>();
            Attachments = new List<PublicAttachmentDTO>();
        }
    }
}
