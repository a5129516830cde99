/*
 * Flattened, serializable list row for an InstrumentCalibrationRequest, built one at a time by an
 * implicit conversion or for a whole sequence by From. Both paths copy the same fields: Name
 * becomes ControlCode, and the condition ID is read through the optional Schedule. Neither path
 * sets MaximumDate or AlreadyScheduled, so these keep their defaults, null and false, unless a
 * caller fills them in later.
 */
using Quaveno.Service.Shared.Metrology.Abstraction;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationRequestItem
	{
		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public string ControlCode { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public int? InstallationLocalID { get; set; }

		[DataMember]
		public string InstallationLocal { get; set; }

		[DataMember]
		public int? ConditionID { get; set; }

		[DataMember]
		public string ConditionName { get; set; }

		[DataMember]
		public DateTime PlannedDate { get; set; }

		[DataMember]
		public DateTime? MaximumDate { get; set; }

		[DataMember]
		public DateTime RegistrationDate { get; set; }

		[DataMember]
		public DateTime? CalibrationDate { get; set; }

		[DataMember]
		public bool AlreadyScheduled { get; set; }

		public static implicit operator InstrumentCalibrationRequestItem(InstrumentCalibrationRequest o)
		{
			if (o == null)
				return null;

			// When Schedule is null, the null-conditional access leaves ConditionID null instead
			// of throwing.
			return new InstrumentCalibrationRequestItem()
			{ 
				ID=o.ID, 
				Number=o.Number, 
				ControlCode = o.Name,
				Description = o.Description,
				InstallationLocalID = o.InstallationLocalID, 
				InstallationLocal = o.InstallationLocal,
				ConditionID = o.Schedule?.ConditionID,
				ConditionName = o.ConditionName,
				PlannedDate = o.PlannedDate,
				RegistrationDate = o.RegistrationDate,
				CalibrationDate = o.CalibrationDate
			};
		}

		public static IEnumerable<InstrumentCalibrationRequestItem> From(IEnumerable<InstrumentCalibrationRequest> models)
		{
			// The query is deferred: items are built only when the result is enumerated, and each
			// new enumeration builds fresh instances from the source sequence.
			return from o in models select new InstrumentCalibrationRequestItem()
			{
				ID = o.ID,
				Number = o.Number,
				ControlCode = o.Name,
				Description = o.Description,
				InstallationLocalID = o.InstallationLocalID,
				InstallationLocal = o.InstallationLocal,
				ConditionID = o.Schedule?.ConditionID,
				ConditionName = o.ConditionName,
				PlannedDate = o.PlannedDate,
				RegistrationDate = o.RegistrationDate,
				CalibrationDate = o.CalibrationDate
			};
		}
	}
}
