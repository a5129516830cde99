/*
 * Lists note status filters stored as a byte, from All (0) through None, Open, Approved,
 * Implementation and Done to Closed (6). Each is a data contract member with a display key in
 * Strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Logbook
{
    public enum FilterNoteStatusType : byte
    {
        [Display(Name = "All", ResourceType = typeof(Strings))]
        [EnumMember]
        All, 
        [Display(Name = "None", ResourceType = typeof(Strings))]
        [EnumMember]
        None, 
        /// <summary>
        /// Open uses the key OpenStatus and Implementation uses the key Implementing, unlike the
        /// other members, whose keys match their names.
        /// </summary>
        [Display(Name = "OpenStatus", ResourceType = typeof(Strings))]
        [EnumMember]
        Open, 
        [Display(Name = "Approved", ResourceType = typeof(Strings))]
        [EnumMember]
        Approved, 
        [Display(Name = "Implementing", ResourceType = typeof(Strings))]
        [EnumMember]
        Implementation, 
        [Display(Name = "Done", ResourceType = typeof(Strings))]
        [EnumMember]
        Done, 
        [Display(Name = "Closed", ResourceType = typeof(Strings))]
        [EnumMember]
        Closed
    }
}
