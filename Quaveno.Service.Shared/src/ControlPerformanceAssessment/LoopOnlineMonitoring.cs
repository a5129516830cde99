/*
 * Data contract for a loop's live monitoring row. It carries identity and area grouping, current
 * process variable, setpoint and output, mode and ideal-mode state, operational flags, limits,
 * processing status and a few Abs-prefixed KPI figures. The description and visibility strings
 * have no DataMember, so the data contract serializer leaves them out, and the side that uses them
 * must fill them.
 */
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using System;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
	[DataContract]
	public class LoopOnlineMonitoring
	{
        [DataMember]
		public int TagId { get; set; }
        [DataMember]
		public string Name { get; set; }
        [DataMember]
		public string Description { get; set; }
        [DataMember]
		public string Area { get; set; }
        [DataMember]
		public string SubArea { get; set; }
        [DataMember]
		public double ProcessVariable { get; set; }
        [DataMember]
		public double Setpoint { get; set; }
        [DataMember]
		public double Output { get; set; }
        /// <summary>
        /// IdealMode is an enum while Mode is a plain int. Their description strings are settable
        /// values, not derived from them as in KPIExpandableCards.
        /// </summary>
        [DataMember]
		public IdealModeType IdealMode { get; set; }
        public string IdealModeDescription { get; set; }
        [DataMember]
		public int Mode { get; set; }
        public string ModeDescription { get; set; }
        [DataMember]
		public int IdCascadeMode { get; set; }
        [DataMember]
		public bool IsCascadeIdealMode { get; set; }
        [DataMember]
		public bool IsAPC { get; set; }
        [DataMember]
		public bool IsIdeal { get; set; }
        [DataMember]
		public bool OperationalOutputStatus { get; set; }
        [DataMember]
		public bool OperationalVariableStatus { get; set; }
		public string OperationalStatusDescription { get; set; }
        [DataMember]
		public string ExternalTag { get; set; }
        [DataMember]
		public float? ExternalLSL { get; set; }
        [DataMember]
		public float? ExternalUSL { get; set; }
        [DataMember]
		public string LoopOutput { get; set; }
        public string LoopOutputWithDescription { get; set; }
        [DataMember]
		public float? OutputLSL { get; set; }
        [DataMember]
		public float? OutputUSL { get; set; }
        [DataMember]
		public NotOperationalCondition NotOperationalCondition { get; set; }
        [DataMember]
		public string ProcessingStatus { get; set; }
        [DataMember]
		public int PreprocessingMode { get; set; }
        /// <summary>
        /// Nullable, so a loop without a last run can report null instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
		public Nullable<DateTime> LastRunTimestamp { get; set; }

		/// <summary>
		/// Not nullable, unlike the other figures here, so an unset value is sent as 0.
		/// </summary>
		[DataMember]
		public float AbsQualityTime { get; set; }
        [DataMember]
		public float? AbsOperationalTime { get; set; }
        [DataMember]
		public float? AbsSampling { get; set; }
        [DataMember]
		public float? AbsSamplingPerformance { get; set; }
        [DataMember]
		public float? AbsAutomaticModeTime { get; set; }
        [DataMember]
		public float? AbsProcessVariableVariability { get; set; }
        [DataMember]
		public bool OperationalModeStatus { get; set; }
		/// <summary>
		/// Starts as the undefined text from Strings rather than null. Because it is outside the
		/// contract and set only by an initializer, the data contract serializer, which does not
		/// run constructors, leaves it null in a deserialized copy.
		/// </summary>
		public string InformationVisibility { get; set; } = Strings.Undefined;
        public string IsApcDescription { get; set; }
        public string IsIdealDescription { get; set; }
        [DataMember]
		public string ProcessGroup { get; set; }
        [DataMember]
		public string ProcessSubGroup { get; set; }
        [DataMember]
		public string Dimension1 { get; set; }
        [DataMember]
		public string Dimension2 { get; set; }
        [DataMember]
		public string Dimension3 { get; set; }
        [DataMember]
		public string Dimension4 { get; set; }
        [DataMember]
		public string Dimension5 { get; set; }
	}
}
