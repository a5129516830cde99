/*
 * Carries five auto-properties, four ints and one double, serialized in Order 1 to 5, with no
 * validation or change notification.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Pumps
{
    [DataContract()]
    public class PumpOperationModel
    {
        [DataMember(Order = 1)] public int IdCurveConfiguration { get; set; }

        [DataMember(Order = 2)] public int ReferencePointValue { get; set; }

        [DataMember(Order = 3)] public int ReferencePointAxis { get; set; }

        [DataMember(Order = 4)] public int IdOperation { get; set; }

        [DataMember(Order = 5)] public double OperationalValue { get; set; }
    }
}
