/*
 * Defines a data contract describing one tag's trend-statistics configuration. The contract is
 * marked for DataContractSerializer and annotated with DataAnnotations rules. The nested Tag type
 * holds no logic: it adds eighty-five ordered data members on top of SimpleTagInfo, covering
 * addressing IDs, deadbands and history intervals, limit values with their event priorities and
 * help texts, classification IDs, and edit metadata. Callers fill the properties, may run
 * DataAnnotations validation to apply the Required and MaxLength rules, and then serialize the
 * object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// A static container that only scopes the nested type, so it is referenced as
    /// TrendStatistics.Tag.
    /// </summary>
    public static class TrendStatistics
    {
        /// <summary>
        /// Members marked with DataMember serialize after the members of SimpleTagInfo, in
        /// ascending Order. The serializer reads elements in that same sequence, so changing an
        /// Order value can make data written with the old numbering deserialize with members left
        /// at their defaults.
        /// </summary>
        [DataContract]
        public class Tag : SimpleTagInfo
        {
            /// <summary>
            /// OpcDataCollectorID, OpcServerID, OpcGroupID and OpcAddress may all be null; no rule
            /// here ties them together or requires any of them.
            /// </summary>
            [DataMember(Order = 1)]
            public int? OpcDataCollectorID { get; set; }
            [DataMember(Order = 2)]
            public int? OpcServerID { get; set; }

            [DataMember(Order = 3)]
            public int? OpcGroupID { get; set; }

            /// <summary>
            /// MaxLength(200) is checked only when DataAnnotations validation runs; a null address
            /// passes, and the auto-property itself accepts any length.
            /// </summary>
            [DataMember(Order = 4)]
            [MaxLength(200)]
            public string OpcAddress { get; set; }

            [DataMember(Order = 5)]
            public int TagGroup { get; set; }

            /// <summary>
            /// Required on a non-nullable value type such as this double can never fail, because
            /// the value is never null; an unset DeadBand is simply 0 and still validates. The same
            /// holds for every Required int, double, bool and enum property below.
            /// </summary>
            [DataMember(Order = 6)]
            [Required]
            public double DeadBand { get; set; }

            [DataMember(Order = 7)]
            [Required]
            public int UpdateRate { get; set; }

            /// <summary>
            /// FIFO intervals and deadbands come as Short, Medium and Long triples (Orders 8–10 and
            /// 11–13). They are stored independently with no ordering enforced between them, so
            /// Short need not be smaller than Long.
            /// </summary>
            [DataMember(Order = 8)]
            [Required]
            public int FifoIntervalHistShort { get; set; }

            [DataMember(Order = 9)]
            [Required]
            public int FifoIntervalHistMedium { get; set; }

            [DataMember(Order = 10)]
            [Required]
            public int FifoIntervalHistLong { get; set; }

            [DataMember(Order = 11)]
            [Required]
            public double DeadBandHistShort { get; set; }

            [DataMember(Order = 12)]
            [Required]
            public double DeadBandHistMedium { get; set; }

            [DataMember(Order = 13)]
            [Required]
            public double DeadBandHistLong { get; set; }

            [DataMember(Order = 14)]
            public bool UnpackBits { get; set; }

            /// <summary>
            /// BitNumber is a plain int with no range attribute, and nothing here links it to
            /// UnpackBits.
            /// </summary>
            [DataMember(Order = 15)]
            public int BitNumber { get; set; }

            [DataMember(Order = 16)]
            public bool ConvertionEnabled { get; set; }

            [DataMember(Order = 17)]
            [MaxLength(100)]
            public string LocationComment { get; set; }

            [DataMember(Order = 18)]
            [Required]
            public double Altitude { get; set; }

            [DataMember(Order = 19)]
            [Required]
            public bool ForceToInt { get; set; }

            /// <summary>
            /// OpcLow and OpcHigh are independent values; nothing enforces OpcLow &lt; OpcHigh, and
            /// the same applies to the lower and upper limit pairs that follow.
            /// </summary>
            [DataMember(Order = 20)]
            [Required]
            public double OpcLow { get; set; }

            [DataMember(Order = 21)]
            [Required]
            public double OpcHigh { get; set; }

            [DataMember(Order = 22)]
            [Required]
            public double NormalValue { get; set; }

            [DataMember(Order = 23)]
            public double LowerSpecificationLimit { get; set; }

            [DataMember(Order = 24)]
            public double UpperSpecificationLimit { get; set; }

            [DataMember(Order = 25)]
            public double LowerNormalLimit { get; set; }

            [DataMember(Order = 26)]
            public double UpperNormalLimit { get; set; }

            /// <summary>
            /// Declared as short, unlike the int members around it, so it holds at most 32767;
            /// widening it changes the serialized type.
            /// </summary>
            [DataMember(Order = 27)]
            public short IgnoreNextEventNotification { get; set; }

            [DataMember(Order = 28)]
            [Required]
            public double RateOfChange { get; set; }

            /// <summary>
            /// Declared as float while every other deadband is double, so values round to single
            /// precision; for example, 0.1 is held as about 0.100000001.
            /// </summary>
            [DataMember(Order = 29)]
            public float EventsDeadBand { get; set; }

            /// <summary>
            /// Each of the five limits (rate of change, lower and upper normal, lower and upper
            /// specification) has a TagEventPriority here and a matching help text at Orders 35–39,
            /// up to 250 characters each.
            /// </summary>
            [DataMember(Order = 30)]
            [Required]
            public TagEventPriority RateOfChangePriority { get; set; }

            [DataMember(Order = 31)]
            [Required]
            public TagEventPriority LowerNormalPriority { get; set; }

            [DataMember(Order = 32)]
            [Required]
            public TagEventPriority UpperNormalPriority { get; set; }

            [DataMember(Order = 33)]
            [Required]
            public TagEventPriority LowerSpecificationPriority { get; set; }

            [DataMember(Order = 34)]
            [Required]
            public TagEventPriority UpperSpecificationPriority { get; set; }

            [DataMember(Order = 35)]
            [MaxLength(250)]
            public string RateOfChangeHelp { get; set; }

            [DataMember(Order = 36)]
            [MaxLength(250)]
            public string LowerNormalHelp { get; set; }

            [DataMember(Order = 37)]
            [MaxLength(250)]
            public string UpperNormalHelp { get; set; }

            [DataMember(Order = 38)]
            [MaxLength(250)]
            public string LowerSpecificationHelp { get; set; }

            [DataMember(Order = 39)]
            [MaxLength(250)]
            public string UpperSpecificationHelp { get; set; }

            [DataMember(Order = 40)]
            public bool EnableKpi { get; set; }

            [DataMember(Order = 41)]
            public bool EnableEvent { get; set; }

            [DataMember(Order = 42)]
            public bool SendEventsToEmail { get; set; }

            [DataMember(Order = 43)]
            public bool SendEventsToLogbook { get; set; }

            [DataMember(Order = 44)]
            public int EventsDelayTime { get; set; }

            /// <summary>
            /// Apart from the nullable Dimension6ID to Dimension10ID, every ID from CustomerAreaID
            /// through SafetyImpactID is a Required but non-nullable int. A missing choice
            /// therefore arrives as 0 and passes validation; only the nullable IDs can express
            /// "none" as null.
            /// </summary>
            [DataMember(Order = 45)]
            [Required]
            public int CustomerAreaID { get; set; }

            [DataMember(Order = 46)]
            [Required]
            public int SubAreaID { get; set; }

            [DataMember(Order = 47)]
            [Required]
            public int AreaID { get; set; }

            [DataMember(Order = 48)]
            [Required]
            public int VariableTypeID { get; set; }

            [DataMember(Order = 49)]
            [Required]
            public int ProcessSubGroupID { get; set; }

            [DataMember(Order = 50)]
            [Required]
            public int ProcessGroupID { get; set; }

            [DataMember(Order = 51)]
            [Required]
            public int ProcessEquipmentID { get; set; }

            [DataMember(Order = 52)]
            [Required]
            public int EquipmentFamilyID { get; set; }

            [DataMember(Order = 53)]
            [Required]
            public int CriticalityID { get; set; }

            [DataMember(Order = 54)]
            [Required]
            public int Dimension1ID { get; set; }

            [DataMember(Order = 55)]
            [Required]
            public int Dimension2ID { get; set; }

            [DataMember(Order = 56)]
            [Required]
            public int Dimension3ID { get; set; }

            [DataMember(Order = 57)]
            [Required]
            public int Dimension4ID { get; set; }

            [DataMember(Order = 58)]
            [Required]
            public int Dimension5ID { get; set; }

            /// <summary>
            /// Dimensions 6–10 are nullable, unlike 1–5, so they can be left unset.
            /// </summary>
            [DataMember(Order = 59)]
            public int? Dimension6ID { get; set; }

            [DataMember(Order = 60)]
            public int? Dimension7ID { get; set; }

            [DataMember(Order = 61)]
            public int? Dimension8ID { get; set; }

            [DataMember(Order = 62)]
            public int? Dimension9ID { get; set; }

            [DataMember(Order = 63)]
            public int? Dimension10ID { get; set; }

            [DataMember(Order = 64)]
            [Required]
            public int EquipmentIdentificationID { get; set; }

            [DataMember(Order = 65)]
            [Required]
            public int ProductionImpactID { get; set; }

            [DataMember(Order = 66)]
            [Required]
            public int CostImpactID { get; set; }

            [DataMember(Order = 67)]
            [Required]
            public int QualityImpactID { get; set; }

            [DataMember(Order = 68)]
            [Required]
            public int EnvironmentalImpactID { get; set; }

            [DataMember(Order = 69)]
            [Required]
            public int SafetyImpactID { get; set; }

            [DataMember(Order = 70)]
            public int? ProcessDisplayID { get; set; }

            [DataMember(Order = 71)]
            public int? GradeID { get; set; }

            [DataMember(Order = 72)]
            [MaxLength(200)]
            public string Comment { get; set; }

            /// <summary>
            /// Stored as text of up to 500 characters; nothing here parses or evaluates it.
            /// </summary>
            [DataMember(Order = 73)]
            [MaxLength(500)]
            public string Formula { get; set; }

            [DataMember(Order = 74)]
            [Required]
            public double InterpolationInterval { get; set; }

            [DataMember(Order = 75)]
            public int? ProgramID { get; set; }

            [DataMember(Order = 76)]
            public int? PortfolioID { get; set; }

            [DataMember(Order = 77)]
            public bool IsArchived { get; set; }

            /// <summary>
            /// The edit metadata carries no Required or length rules; an unset EditedTimestamp is
            /// DateTime.MinValue.
            /// </summary>
            [DataMember(Order = 78)]
            public int EditedBy { get; set; }

            [DataMember(Order = 79)]
            public string EditedByName { get; set; }

            [DataMember(Order = 80)]
            public DateTime EditedTimestamp { get; set; }

            [DataMember(Order = 81)]
            public string InstallationLocalName { get; set; }

            [DataMember(Order = 82)]
            public int? InstallationLocalID { get; set; }

            [DataMember(Order = 83)]
            public int? ExpertUserID { get; set; }

            [DataMember(Order = 84)]
            public int? MaintenanceEngineerUserID { get; set; }

            /// <summary>
            /// Limited to 100 characters under DataAnnotations validation; null passes.
            /// </summary>
            [DataMember(Order = 85)]
            [MaxLength(100)]
            public string ExtendedTagName { get; set; }
        }
    }
}
