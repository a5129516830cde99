/*
 * Links a calibration, as the subject of the generic standard base, to who performed it, its
 * certificate and its validity window. Unlike the surrounding models, these are plain
 * auto-properties that raise no change notification.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationStandard : InstrumentStandard<InstrumentCalibration>
	{
		[DataMember]
		public int ID { get; set; }

		[DataMember]
        public override int SubjectID { get; set; }

        [DataMember]
		public int? CalibratedByID { get; set; }

		[DataMember]
		public virtual string CalibratedBy { get; set; }

		[DataMember]
		public string Certificate { get; set; }

		[DataMember]
		public DateTime? CalibrationDate { get; set; }

		[DataMember]
		public DateTime? ExpirationDate { get; set; }

		[DataMember]
		public bool IsSelected { get; set; }
    }
}
