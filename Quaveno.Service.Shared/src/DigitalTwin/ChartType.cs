/*
 * Three chart styles numbered 0 to 2, exposed as data-contract members with no Display attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.DigitalTwin
{
    /// <summary>
    /// ChartType.
    /// </summary>
    [DataContract]
    public enum ChartType
    {
        [EnumMember]
        ActualResult_Line = 0, 
        [EnumMember]
        ActualResult_LineDoted = 1, 
        [EnumMember]
        ActualResult_Doted = 2
    }
}
