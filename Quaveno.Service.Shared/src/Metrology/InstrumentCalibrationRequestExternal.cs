/*
 * Data contract for a calibration request's external details: who calibrated it, by optional ID
 * and by name, the certificate text, and who last edited it and when.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationRequestExternal
	{
		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public int? CalibratedByID { get; set; }

		[DataMember]
		public string CalibratedByName { get; set; }

		[DataMember]
		public string Certificate { get; set; }

		[DataMember]
		public int? EditedBy { get; set; }

		[DataMember]
		public DateTime? EditedTimestamp { get; set; }

		[DataMember]
		public string EditedByName { get; set; }
	}
}
