/*
 * Holds one record of IDs, limits, flags and text labels as a data contract, with no behavior of
 * its own. Only members marked DataMember are serialized, and each has an explicit Order from 1 to
 * 56, so the serializer writes them in that fixed sequence rather than alphabetically. A required
 * Guid names the process variable, and the other linked points are optional Guid? values that
 * serialize as null when unset. Floats, booleans and strings follow, and the record's own Guid
 * comes last.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class CPAPackage
    {
        /// <summary>
        /// Order values run from 1 to 56 with no gaps or repeats; a new member at the next free
        /// number (57) leaves every existing member at its place in the serialized output.
        /// </summary>
        [DataMember(Order = 1)]
        public string Name { get; set; }

        /// <summary>
        /// Unlike the IDs that follow, this one is not nullable, so an unset value is serialized as
        /// Guid.Empty rather than null.
        /// </summary>
        [DataMember(Order = 2)] 
        public Guid ProcessVariableID { get; set; }

        /// <summary>
        /// Null here means no point is linked, so readers must check HasValue before using the ID.
        /// </summary>
        [DataMember(Order = 3)] 
        public Guid? SetpointID { get; set; }

        [DataMember(Order = 4)] 
        public Guid? OutputID { get; set; }

        [DataMember(Order = 5)] 
        public Guid? AutoModeID { get; set; }

        [DataMember(Order = 6)] 
        public Guid? CascadeModeID { get; set; }

        [DataMember(Order = 7)] 
        public Guid? StringModeID { get; set; }

        [DataMember(Order = 8)] 
        public Guid? ProportionalFactorID { get; set; }

        [DataMember(Order = 9)] 
        public Guid? IntegralFactorID { get; set; }

        [DataMember(Order = 10)] 
        public Guid? DerivativeFactorID { get; set; }

        [DataMember(Order = 11)] 
        public Guid? OperationalStatusID { get; set; }
        
        /// <summary>
        /// Ten fixed generic slots, Variable01ID to Variable10ID at Orders 12 to 21; there is no
        /// collection, so any further slot needs a new property.
        /// </summary>
        [DataMember(Order = 12)] 
        public Guid? Variable01ID { get; set; }

        [DataMember(Order = 13)] 
        public Guid? Variable02ID { get; set; }

        [DataMember(Order = 14)] 
        public Guid? Variable03ID { get; set; }

        [DataMember(Order = 15)] 
        public Guid? Variable04ID { get; set; }

        [DataMember(Order = 16)] 
        public Guid? Variable05ID { get; set; }

        [DataMember(Order = 17)] 
        public Guid? Variable06ID { get; set; }

        [DataMember(Order = 18)] 
        public Guid? Variable07ID { get; set; }

        [DataMember(Order = 19)] 
        public Guid? Variable08ID { get; set; }

        [DataMember(Order = 20)] 
        public Guid? Variable09ID { get; set; }

        [DataMember(Order = 21)] 
        public Guid? Variable10ID { get; set; }

        /// <summary>
        /// These limits are non-nullable floats, so an unset limit reads as 0 and cannot be told
        /// apart from a real limit of 0; nothing here checks that a lower limit is below its upper
        /// one.
        /// </summary>
        [DataMember(Order = 22)] 
        public float ProcessVariableLowerSpecificationLimit { get; set; }

        [DataMember(Order = 23)] 
        public float ProcessVariableUpperSpecificationLimit { get; set; }

        [DataMember(Order = 24)] 
        public float ProcessVariableDeadband { get; set; }

        [DataMember(Order = 25)] 
        public float OutputLowerSpecificationLimit { get; set; }

        [DataMember(Order = 26)] 
        public float OutputUpperSpecificationLimit { get; set; }

        [DataMember(Order = 27)] 
        public float OutputDeadband { get; set; }

        /// <summary>
        /// Booleans read as false when not set.
        /// </summary>
        [DataMember(Order = 28)] 
        public bool IsOutOfServiceLowerLimit { get; set; }

        [DataMember(Order = 29)] 
        public bool IsAdvancedControl { get; set; }

        [DataMember(Order = 30)] 
        public bool IsAutoModeNormalValue { get; set; }

        [DataMember(Order = 31)] 
        public bool IsCascadeIdealMode { get; set; }

        [DataMember(Order = 32)] 
        public bool IsString { get; set; }

        [DataMember(Order = 33)] 
        public float OperationalMinimumLimit { get; set; }

        [DataMember(Order = 34)] 
        public float OperationalMaximumLimit { get; set; }

        [DataMember(Order = 35)] 
        public bool CalculateKPIsWhenControlOutOfService { get; set; }

        /// <summary>
        /// Labels come in four groups of five (Man, Auto, Cas and Out) at Orders 36 to 55, and each
        /// may be null.
        /// </summary>
        [DataMember(Order = 36)] 
        public string TextMan1 { get; set; }

        [DataMember(Order = 37)] 
        public string TextMan2 { get; set; }

        [DataMember(Order = 38)] 
        public string TextMan3 { get; set; }

        [DataMember(Order = 39)] 
        public string TextMan4 { get; set; }

        [DataMember(Order = 40)] 
        public string TextMan5 { get; set; }

        [DataMember(Order = 41)] 
        public string TextAuto1 { get; set; }

        [DataMember(Order = 42)] 
        public string TextAuto2 { get; set; }

        [DataMember(Order = 43)] 
        public string TextAuto3 { get; set; }

        [DataMember(Order = 44)] 
        public string TextAuto4 { get; set; }

        [DataMember(Order = 45)] 
        public string TextAuto5 { get; set; }

        [DataMember(Order = 46)] 
        public string TextCas1 { get; set; }

        [DataMember(Order = 47)] 
        public string TextCas2 { get; set; }

        [DataMember(Order = 48)] 
        public string TextCas3 { get; set; }

        [DataMember(Order = 49)] 
        public string TextCas4 { get; set; }

        [DataMember(Order = 50)] 
        public string TextCas5 { get; set; }

        [DataMember(Order = 51)] 
        public string TextOut1 { get; set; }

        [DataMember(Order = 52)] 
        public string TextOut2 { get; set; }

        [DataMember(Order = 53)] 
        public string TextOut3 { get; set; }

        [DataMember(Order = 54)] 
        public string TextOut4 { get; set; }

        [DataMember(Order = 55)] 
        public string TextOut5 { get; set; }

        /// <summary>
        /// Guid has the highest Order, so it is written after every other member even though it
        /// identifies the record.
        /// </summary>
        [DataMember(Order = 56)]
        public Guid Guid { get; set; }
    }
}
