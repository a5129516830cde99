using Quaveno.Service.Shared.LogicEngine;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.LogicEngine
{
    /// <summary>
    /// Both members carry the value 1, so the number alone does not tell them apart.
    /// </summary>
    [DataContract]
    public enum RandomForestErrorMeasures
    {
        [EnumMember]
        MSE = 1,
        [EnumMember]
        MAE = 1
    }
}
