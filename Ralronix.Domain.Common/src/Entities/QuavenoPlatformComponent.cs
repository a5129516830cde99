using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// Serialized members must carry EnumMember. Values are fixed explicitly so stored numbers stay
    /// stable.
    /// </summary>
    [DataContract]
    public enum QuavenoPlatformComponent
    {
        /// <summary>
        /// General reference to the Quaveno platform
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix Platform")]
        NotSpecified = 0,

        /// <summary>
        /// The QUAVENO UI web app
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix UI")]
        QuavenoUI = 1,

        /// <summary>
        /// Reference to service api
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix Service")]
        QuavenoService = 2,

        /// <summary>
        /// Any process or job in webService-Core
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix Service Jobs")]
        QuavenoServiceJobs = 3,

        /// <summary>
        /// Logbook mobile
        /// </summary>
        [EnumMember]
        [Display(Name = "Logbook Mobile")]
        LogbookMobile = 4,


        /// <summary>
        /// Process Equipment activity from the Desktop or Mobile Applications
        /// </summary>
        [EnumMember]
        //This was it was before the change of the name from MyEquipment to Pocess-Equipment, we will keep the name and conserve the value to not affect the kpi
        [Display(Name = "myEquipment")]
        ProcessEquipment = 5,

        /// <summary>
        /// Ralronix Mobile Help
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix Mobile Help")]
        QuavenoHelpMobile = 6,

        /// <summary>
        /// Chat Mobile
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix Mobile Chat")]
        ChatMobile = 7,

        /// <summary>
        /// Mobile Checklist
        /// </summary>
        [EnumMember]
        [Display(Name = "Mobile Checklist")]
        CheckListMobile = 8,

        /// <summary>
        /// Glass Prototype
        /// </summary>
        [EnumMember]
        [Display(Name = "Glass Prototype")]
        GlassPrototype = 9,

        /// <summary>
        /// Ralronix Data Analytics Mobile
        /// </summary>
        [EnumMember]
        [Display(Name = "Data Analytics")]
        DataAnalyticsMobile = 10,

        /// <summary>
        /// HydroMobileServiceApp Mobile
        /// </summary>
        [EnumMember]
        [Display(Name = "PRIVAREX HYDRO Mobile Service App")]
        HydroMobileServiceApp = 11,

        /// <summary>
        /// Process Display
        /// </summary>
        [EnumMember]
        [Display(Name = "Process Display")]
        ProcessDisplayMobile = 12,

        /// <summary>
        /// Asset Management
        /// </summary>
        [EnumMember]
        [Display(Name = "Asset Management")]
        AssetManagement = 13,

        /// <summary>
        /// Connector
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix Connector")]
        Connector = 14,

        /// <summary>
        /// Controller
        /// </summary>
        [EnumMember]
        [Display(Name = "Ralronix Controller")]
        Controller = 15,
        
        /// <summary>
        /// This member shares the value 5 with ProcessEquipment, so the two are aliases. Parsing or
        /// storing either gives the same number. Converting 5 back to a name may return either
        /// member.
        /// </summary>
        [Display(Name = "myEquipment")]
        [EnumMember]
        MyEquipmentMobile = 5,
    }
}
