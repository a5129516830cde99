/*
 * Keeps the Pending (1) and Done (2) numbering and adds Overdue (3). Overdue's display name is a
 * literal with no resource type.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Laboratory
{
   public enum ViewerSampleStatus
   {
      [Display(Name = "Pending", ResourceType = typeof(Strings))]
      Pending = 1,
      [Display(Name = "Done", ResourceType = typeof(Strings))]
      Done = 2,
      [Display(Name = "Overdue")]
      Overdue = 3
   }
}
