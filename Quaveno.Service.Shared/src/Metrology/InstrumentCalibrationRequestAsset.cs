/*
 * Serializable calibration-request copy of an instrument asset, made by an implicit conversion
 * that copies its descriptive fields and leaves the edit audit fields null.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationRequestAsset : Asset
	{
		public static implicit operator InstrumentCalibrationRequestAsset(InstrumentAsset asset)
		{
			// A null asset converts to null instead of throwing, so a missing asset can be
			// assigned directly.
			if (asset == null)
				return null;

			return new InstrumentCalibrationRequestAsset()
			{
				Code = asset.Code,
				Manufacturer = asset.Manufacturer,
				Note = asset.Note,
				SerialNumber = asset.SerialNumber,
				Type = asset.Type
			};
		}

		[DataMember]
		public int? EditedBy { get; set; }

		[DataMember]
		public DateTime? EditedTimestamp { get; set; }
	}
}
