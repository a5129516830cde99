namespace Quaveno.Service.Shared.Configuration
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using GalraTec;

    /// <summary>
    /// Enumerates all available integrations
    /// </summary>
    [DataContract()]
    public enum QuavenoPlatformComponent
    {
        /// <summary>
        /// Used as default place holder
        /// </summary>
        [Display(Name = "Ralronix Platform")]
        [EnumMember()]
        NotSpecified = 0,

        /// <summary>
        /// Used to specify the Ralronix UI
        /// </summary>
        [Display(Name = "Ralronix UI")]
        [EnumMember()]
        QuavenoUI = 1,

        /// <summary>
        /// Used to specify the core backend application of Ralronix
        /// </summary>
        [Display(Name = "Ralronix Service")]
        [EnumMember()]
        QuavenoService = 2,

        /// <summary>
        /// Members without a summary are still serialized through EnumMember and shown by their
        /// display name.
        /// </summary>
        [Display(Name = "Ralronix Service Jobs")]
        [EnumMember()]
        QuavenoServiceJobs = 3,

        [Display(Name = "Logbook Mobile")]
        [EnumMember()]
        LogbookMobile = 4,

        [Display(Name = "myEquipment")]
        [EnumMember()]
        ProcessEquipment = 5,

        [Display(Name = "Ralronix Mobile Help")]
        [EnumMember()]
        QuavenoHelpMobile = 6,

        [Display(Name = "Ralronix Mobile Chat")]
        [EnumMember()]
        ChatMobile = 7,

        /// <summary>
        /// Used to specify the source of the mobile checklist
        /// </summary>
        [Display(Name = "Mobile Checklist")]
        [EnumMember()]
        CheckListMobile = 8,

        /// <summary>
        /// Display names are literal text, not resource keys, so they are not localized.
        /// </summary>
        [Display(Name = "Glass Prototype")]
        [EnumMember()]
        GlassPrototype = 9,

        [Display(Name = "Data Analytics")]
        [EnumMember()]
        DataAnalyticsMobile = 10,

        /// <summary>
        /// The numeric values are explicit, so new members must use new numbers and leave existing
        /// ones unchanged.
        /// </summary>
        [Display(Name = "PRIVAREX HYDRO Mobile Service App")]
        [EnumMember()]
        HydroMobileServiceApp = 11,

        [Display(Name = "Process Display")]
        [EnumMember()]
        ProcessDisplayMobile = 12,

        [Display(Name = "Asset Management")]
        [EnumMember()]
        AssetManagement = 13,

        [Display(Name = "Ralronix Connector")]
        [EnumMember()]
        Connector = 14,

        [Display(Name = "Ralronix Controller")]
        [EnumMember()]
        Controller = 15
    }
}
