using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Represents the different types of measurement dimensions present when reporting values.
    /// </summary>
    [DataContract]
    public enum DimensionType : int
    {
        /// <summary>
        /// Represents the first dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
        Dimension1 = 0,

        /// <summary>
        /// Represents the second dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
        Dimension2 = 1,

        /// <summary>
        /// Represents the third dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
        Dimension3 = 2,

        /// <summary>
        /// Represents the fourth dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
        Dimension4 = 3,

        /// <summary>
        /// Represents the fifth dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
        Dimension5 = 4,

        /// <summary>
        /// Represents the sixth dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension6", ResourceType = typeof(GalraTec.Strings))]
        Dimension6 = 5,

        /// <summary>
        /// Represents the seventh dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension7", ResourceType = typeof(GalraTec.Strings))]
        Dimension7 = 6,

        /// <summary>
        /// Represents the eighth dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension8", ResourceType = typeof(GalraTec.Strings))]
        Dimension8 = 7,

        /// <summary>
        /// Represents the ninth dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension9", ResourceType = typeof(GalraTec.Strings))]
        Dimension9 = 8,

        /// <summary>
        /// Represents the tenth dimension.
        /// </summary>
        [EnumMember, Display(Name = "Dimension10", ResourceType = typeof(GalraTec.Strings))]
        Dimension10 = 9
    }
}
