using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	/// <summary>
	/// Object to store the orientation of the axis of a vibration sensor.
	/// </summary>
	[DataContract]
	public class AxisOrientationMapping : IAxisOrientationMapping
	{
		/// <summary>
		/// Properties
		/// </summary>
		[DataMember]
		[Display(Name = "Axial", ResourceType = typeof(Strings), AutoGenerateField = false)]
		public VibrationAxis Axial { get; set; } = VibrationAxis.X;

		/// <summary>
		/// Defaults to Y, so a new mapping assigns X, Y and Z to distinct directions.
		/// </summary>
		[DataMember]
		[Display(Name = "Horizontal", ResourceType = typeof(Strings), AutoGenerateField = false)]
		public VibrationAxis Horizontal { get; set; } = VibrationAxis.Y;

		/// <summary>
		/// Defaults to Z. Nothing here stops two directions from being set to the same axis.
		/// </summary>
		[DataMember]
		[Display(Name = "Vertical", ResourceType = typeof(Strings), AutoGenerateField = false)]
		public VibrationAxis Vertical { get; set; } = VibrationAxis.Z;
	}
}
