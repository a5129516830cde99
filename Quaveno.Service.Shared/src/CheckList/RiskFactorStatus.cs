using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Represents the state of an asset's rick factor.
    /// </summary>
    [DataContract]
    public enum RiskFactorStatus : short
    {
        /// <summary>
        /// Represents an undefined state.
        /// </summary>
        [EnumMember, Display(Name = "Undefined", ResourceType = typeof(GalraTec.Strings))]
        Undefined = 0,

        /// <summary>
        /// Represents a state where the asset is considered healthy and nominal.
        /// </summary>
        [EnumMember, Display(Name = "Ok", ResourceType = typeof(GalraTec.Strings))]
        Ok = 1,

        /// <summary>
        /// Represents a state where the asset could be compromised.
        /// </summary>
        [EnumMember, Display(Name = "Warning", ResourceType = typeof(GalraTec.Strings))]
        Warning = 2,

        /// <summary>
        /// Represents a state where the asset is almost certainly compromised.
        /// </summary>
        [EnumMember, Display(Name = "Alarm", ResourceType = typeof(GalraTec.Strings))]
        Alarm = 3,

        [EnumMember, Display(Name = "Optimum")]
        Optimum = 4,
    }
}
