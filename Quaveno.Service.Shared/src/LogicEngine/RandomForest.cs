/*
 * Serializable holder whose single member, the error measure, is written as data member 1.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.LogicEngine
{
    [DataContract]
    public class RandomForest
    {
        [DataMember(Order = 1)]
        public RandomForestErrorMeasures ErrorMeasure { get; set; }
    }
}
