using Quaveno.Service.Shared.LogicEngine;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.LogicEngine
{
    /// <summary>
    /// Each member has its own value, so the number alone tells them apart.
    /// </summary>
    [DataContract]
    public enum RandomForestErrorMeasures
    {
        [EnumMember]
        MSE = 1,
        [EnumMember]
        MAE = 2
    }
}
