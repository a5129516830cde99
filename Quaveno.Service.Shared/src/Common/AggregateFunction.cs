using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common {
    /// <summary>
    /// Represents the type of aggregation function possible to calculate over a given data set.
    /// </summary>
    [DataContract]
    public enum AggregateFunction : byte {
        /// <summary>
        /// Represents a calculation of the data's average.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Average", ResourceType = typeof(GalraTec.Strings))]
        Average = 0,
        /// <summary>
        /// Represents a calculation of the data's minimum.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Minimum", ResourceType = typeof(GalraTec.Strings))]
        Minimum = 1,
        /// <summary>
        /// Represents a calculation of the data's maximum.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Maximum", ResourceType = typeof(GalraTec.Strings))]
        Maximum = 2,
        /// <summary>
        /// Represents a calculation of the data's median.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Median", ResourceType = typeof(GalraTec.Strings))]
        Median = 3,
        /// <summary>
        /// Represents a calculation of the data's variance.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Variance", ResourceType = typeof(GalraTec.Strings))]
        Variance = 4,
        /// <summary>
        /// Represents a calculation of the data's standard deviation.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_StandardDeviation", ResourceType = typeof(GalraTec.Strings))]
        StandardDeviation = 5,
        /// <summary>
        /// Represents the last value in a given data set.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Last", ResourceType = typeof(GalraTec.Strings))]
        Last = 6,
        /// <summary>
        /// Represents the sum of all the values in a given data set.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Sum", ResourceType = typeof(GalraTec.Strings))]
        Sum = 7,
        /// <summary>
        /// Represents the count of all the values in a given data set.
        /// </summary>
        [EnumMember, Display(Name = "AggregateFunction_Count", ResourceType = typeof(GalraTec.Strings))]
        Count = 8
    }
}
