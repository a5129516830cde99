/*
 * Exported rate change whose JSON names differ from its property names, while its data-contract
 * names stay the property names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core.ProductionManagement.Element;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Element;

[DataContract]
public class RateChangeExportDTO : IRateChange<Guid>
{
	[DataMember]
	public Guid ID { get; set; }

	/// <summary>
	/// StringEnumConverter writes the direction as its enum name under "Direction" instead of as a
	/// number.
	/// </summary>
	[DataMember]
	[JsonConverter(typeof(StringEnumConverter))]
	[JsonProperty("Direction")]
	public GrowthDirection GrowthDirection { get; set; }

	/// <summary>
	/// RangeStart 10 and RangeEnd 20 appear in JSON as "From":10 and "To":20.
	/// </summary>
	[DataMember]
	[JsonProperty("From")]
	public float RangeStart { get; set; }

	[DataMember]
	[JsonProperty("To")]
	public float RangeEnd { get; set; }

	[DataMember]
	[JsonProperty("HoldingTimeMin")]
	public int HoldingTime { get; set; }

	[DataMember]
	[JsonProperty("PossibleDelta")]
	public float Delta { get; set; }

	[DataMember]
	public int Order { get; set; }
}
