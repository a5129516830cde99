/*
 * Holds one instrument calibration request as a data-contract model: ids, names, dates, nested
 * schedule, asset, environmental, validation and external parts, and a collection of calibrations.
 * Each field-backed property stores into its private field and calls OnPropertyChanged, inherited
 * from DataValidatingModel, under its own name. Before that it runs an equality check suited to
 * the type: ordinal for strings, DateTime.Equals for dates, Nullable.Equals for nullable values
 * and object.Equals for nested objects. Only the Validation setter announces two names, because
 * IsValidate is read from it. The DataMember Order values fix the serialized member order, and ID,
 * which has no Order, comes ahead of the numbered members.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Metrology.Abstraction;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	/// <summary>
	/// Request model whose setters raise OnPropertyChanged only when the value actually changes, so
	/// bound views are not refreshed by assignments that change nothing.
	/// </summary>
	[DataContract]
	public class InstrumentCalibrationRequest : DataValidatingModel
	{
		/// <summary>
		/// Backing fields for the notifying properties. Each is written only through its own
		/// property here, so writing a field directly would skip the equality check and the
		/// notification.
		/// </summary>
		int id;
		int number;
		int instrumentId;
		Instrument InstrumentValue;
		string name;
		string description;
		DateTime registrationDate;
		DateTime plannedDate;
		DateTime? nextDate;
		DateTime? limitDate;
		InstrumentCalibrationRequestSchedule scheduleValue;
		int? calibratedById;
		string calibratedByName;
		int? releaseId;
		int? releaseNumber;
		string documentName;
		int documentId;
		int? teamId;
		string teamName;
		int? classId;
		string className;
		int? functionId;
		int? installationLocalId;
		string installationLocal;
		int conditionId;
		string conditionName;
		int? millId;
		string millName;
		InstrumentCalibrationRequestAsset assetValue;
		string archive;
		InstrumentCalibrationEnvironmentalCondition environmentalConditionValue;
		/// <summary>
		/// Holds the technician's identifier only. The display text lives separately in
		/// calibrationTechnicianName, and this class does nothing to keep the two in step.
		/// </summary>
		int? calibrationTechnician;
		string calibrationTechnicianName;
		InstrumentCalibrationRequestValidation validationValue;
		InstrumentCalibrationRequestExternal externalValue;
		string note;
		bool extraordinary;
		int? editedId;
		string editedByName;
		DateTime editedTimestamp;

		/// <summary>
		/// Unlike Number, ID carries no validation attribute, so its default of zero passes
		/// validation.
		/// </summary>
		[DataMember]
		public int ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged(nameof(ID)); } }

		/// <summary>
		/// Range starts at 1, so the default of zero fails validation; Required adds nothing for a
		/// non-nullable int, which always has a value.
		/// </summary>
		[DataMember(Order = 1)]
		[Required]
		[Range(1, int.MaxValue)]
		public int Number { get => number; set { if (number == value) return; number = value; OnPropertyChanged(nameof(Number)); } }

		/// <summary>
		/// InstrumentID and Instrument are separate properties. Setting one neither updates nor
		/// announces the other.
		/// </summary>
		[DataMember(Order = 2)]
		public int InstrumentID { get => instrumentId; set { if (instrumentId == value) return; instrumentId = value; OnPropertyChanged(nameof(InstrumentID)); } }

		/// <summary>
		/// object.Equals returns true for the same reference or for two nulls and otherwise defers
		/// to the instance's Equals. Unless Instrument overrides Equals, a new instance with
		/// identical data still counts as a change and notifies.
		/// </summary>
		[DataMember(Order = 3)]
		public Instrument Instrument { get => InstrumentValue; set { if (Equals(InstrumentValue, value)) return; InstrumentValue = value; OnPropertyChanged(nameof(Instrument)); } }

		/// <summary>
		/// String setters compare ordinally, so a change of case alone still counts as a change and
		/// raises a notification.
		/// </summary>
		[DataMember(Order = 4)]
		[MaxLength(255)]
		public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; OnPropertyChanged(nameof(Name)); } }

		/// <summary>
		/// MaxLength counts characters and lets null through, so a null Description is valid while
		/// a 256-character one fails.
		/// </summary>
		[DataMember(Order = 5)]
		[MaxLength(255)]
		public string Description { get => description; set { if (string.Equals(description, value, StringComparison.Ordinal)) return; description = value; OnPropertyChanged(nameof(Description)); } }

		/// <summary>
		/// DateTime.Equals compares ticks only. Assigning the same ticks with a different Kind, say
		/// Local in place of Utc, stores nothing and raises no notification.
		/// </summary>
		[DataMember(Order = 6)]
		public DateTime RegistrationDate { get => registrationDate; set { if (DateTime.Equals(registrationDate, value)) return; registrationDate = value; OnPropertyChanged(nameof(RegistrationDate)); } }

		/// <summary>
		/// No rule here ties PlannedDate to RegistrationDate, so either may be the earlier one.
		/// </summary>
		[DataMember(Order = 7)]
		public DateTime PlannedDate { get => plannedDate; set { if (DateTime.Equals(plannedDate, value)) return; plannedDate = value; OnPropertyChanged(nameof(PlannedDate)); } }

		/// <summary>
		/// Nullable.Equals treats two nulls as equal and a null against a value as different.
		/// Clearing a set NextDate notifies once, and clearing it again does nothing.
		/// </summary>
		[DataMember(Order = 8)]
		public DateTime? NextDate { get => nextDate; set { if (Nullable.Equals(nextDate, value)) return; nextDate = value; OnPropertyChanged(nameof(NextDate)); } }

		[DataMember(Order = 9)]
		public DateTime? LimitDate { get => limitDate; set { if (Nullable.Equals(limitDate, value)) return; limitDate = value; OnPropertyChanged(nameof(LimitDate)); } }

		/// <summary>
		/// This DataMember sits on the backing field, so the field itself is serialized under its
		/// own name and CalibrationDate is not.
		/// </summary>
		[DataMember(Order = 10)]
		DateTime? _calibrationDate;
		/// <summary>
		/// The serializer writes the attributed field directly and bypasses this setter, so
		/// deserializing a calibration date raises no notification.
		/// </summary>
		public DateTime? CalibrationDate { get => _calibrationDate; set { if (Nullable.Equals(_calibrationDate, value)) return; _calibrationDate = value; OnPropertyChanged(nameof(CalibrationDate)); } }

		/// <summary>
		/// Being virtual, an override can replace this check-and-notify logic entirely unless it
		/// calls the base setter.
		/// </summary>
		[DataMember(Order = 11)]
		public virtual InstrumentCalibrationRequestSchedule Schedule { get => scheduleValue; set { if (Equals(scheduleValue, value)) return; scheduleValue = value; OnPropertyChanged(nameof(Schedule)); } }

		/// <summary>
		/// Starts as an empty list and can be replaced by a derived type or the serializer.
		/// </summary>
		[DataMember(Order = 12)]
		public virtual ICollection<InstrumentCalibration> Calibrations { get; set; } = new List<InstrumentCalibration>();

		/// <summary>
		/// CalibratedByID and CalibratedByName are independent, so changing the id leaves the name
		/// as it was.
		/// </summary>
		[DataMember(Order = 13)]
		public int? CalibratedByID { get => calibratedById; set { if (Nullable.Equals(calibratedById, value)) return; calibratedById = value; OnPropertyChanged(nameof(CalibratedByID)); } }

		[DataMember(Order = 14)]
		public string CalibratedByName { get => calibratedByName; set { if (string.Equals(calibratedByName, value, StringComparison.Ordinal)) return; calibratedByName = value; OnPropertyChanged(nameof(CalibratedByName)); } }

		[DataMember(Order = 15)]
		public int? ReleaseID { get => releaseId; set { if (Nullable.Equals(releaseId, value)) return; releaseId = value; OnPropertyChanged(nameof(ReleaseID)); } }

		[DataMember(Order = 16)]
		public int? ReleaseNumber { get => releaseNumber; set { if (Nullable.Equals(releaseNumber, value)) return; releaseNumber = value; OnPropertyChanged(nameof(ReleaseNumber)); } }

		[DataMember(Order = 17)]
		public string DocumentName { get => documentName; set { if (string.Equals(documentName, value, StringComparison.Ordinal)) return; documentName = value; OnPropertyChanged(nameof(DocumentName)); } }

		/// <summary>
		/// DocumentID is a plain int with no range rule, so zero passes validation here, unlike
		/// Number.
		/// </summary>
		[DataMember(Order = 18)]
		public int DocumentID { get => documentId; set { if (documentId == value) return; documentId = value; OnPropertyChanged(nameof(DocumentID)); } }

		[DataMember(Order = 19)]
		public int? TeamID { get => teamId; set { if (Nullable.Equals(teamId, value)) return; teamId = value; OnPropertyChanged(nameof(TeamID)); } }

		[DataMember(Order = 20)]
		public string TeamName { get => teamName; set { if (string.Equals(teamName, value, StringComparison.Ordinal)) return; teamName = value; OnPropertyChanged(nameof(TeamName)); } }

		[DataMember(Order = 21)]
		public int? ClassID { get => classId; set { if (Nullable.Equals(classId, value)) return; classId = value; OnPropertyChanged(nameof(ClassID)); } }

		[DataMember(Order = 22)]
		public string ClassName { get => className; set { if (string.Equals(className, value, StringComparison.Ordinal)) return; className = value; OnPropertyChanged(nameof(ClassName)); } }

		[DataMember(Order = 23)]
		public int? FunctionID { get => functionId; set { if (Nullable.Equals(functionId, value)) return; functionId = value; OnPropertyChanged(nameof(FunctionID)); } }

		[DataMember(Order = 24)]
		public int? InstallationLocalID { get => installationLocalId; set { if (Nullable.Equals(installationLocalId, value)) return; installationLocalId = value; OnPropertyChanged(nameof(InstallationLocalID)); } }

		[DataMember(Order = 25)]
		public string InstallationLocal { get => installationLocal; set { if (string.Equals(installationLocal, value, StringComparison.Ordinal)) return; installationLocal = value; OnPropertyChanged(nameof(InstallationLocal)); } }

		/// <summary>
		/// ConditionID, like DocumentID, is non-nullable and unvalidated, so an unset value reads
		/// as zero rather than null.
		/// </summary>
		[DataMember(Order = 26)]
		public int ConditionID { get => conditionId; set { if (conditionId == value) return; conditionId = value; OnPropertyChanged(nameof(ConditionID)); } }

		[DataMember(Order = 27)]
		public string ConditionName { get => conditionName; set { if (string.Equals(conditionName, value, StringComparison.Ordinal)) return; conditionName = value; OnPropertyChanged(nameof(ConditionName)); } }

		[DataMember(Order = 28)]
		public int? MillID { get => millId; set { if (Nullable.Equals(millId, value)) return; millId = value; OnPropertyChanged(nameof(MillID)); } }

		[DataMember(Order = 29)]
		public string MillName { get => millName; set { if (string.Equals(millName, value, StringComparison.Ordinal)) return; millName = value; OnPropertyChanged(nameof(MillName)); } }

		[DataMember(Order = 30)]
		public virtual InstrumentCalibrationRequestAsset Asset
		{
			get => assetValue;
			set
			{
				// The same reference-or-Equals check as Instrument applies, so assigning the
				// current asset object again is ignored.
				if (Equals(assetValue, value))
					return;
				assetValue = value;
				OnPropertyChanged(nameof(Asset));
			}
		}

		[DataMember(Order = 31)]
		public string Archive { get => archive; set { if (string.Equals(archive, value, StringComparison.Ordinal)) return; archive = value; OnPropertyChanged(nameof(Archive)); } }

		[DataMember(Order = 32)]
		public virtual InstrumentCalibrationEnvironmentalCondition EnvironmentalCondition
		{
			get => environmentalConditionValue;
			set
			{
				// The stored value is compared first. A null current value replaced by an object
				// counts as a change, while null replaced by null does not.
				if (Equals(environmentalConditionValue, value))
					return;
				environmentalConditionValue = value;
				OnPropertyChanged(nameof(EnvironmentalCondition));
			}
		}

		/// <summary>
		/// Identifier of the calibration technician; the setter raises a notification only on change.
		/// </summary>
		[DataMember(Order = 33)]
		public virtual int? CalibrationTechnician { get => calibrationTechnician; set { if (Nullable.Equals(calibrationTechnician, value)) return; calibrationTechnician = value; OnPropertyChanged(nameof(CalibrationTechnician)); } }

		[DataMember(Order = 34)]
		public string CalibrationTechnicianName { get => calibrationTechnicianName; set { if (string.Equals(calibrationTechnicianName, value, StringComparison.Ordinal)) return; calibrationTechnicianName = value; OnPropertyChanged(nameof(CalibrationTechnicianName)); } }

		[DataMember(Order = 35)]
		public virtual InstrumentCalibrationRequestValidation Validation
		{
			get => validationValue;
			// IsValidate is computed from Validation, so it is announced here; any other code that
			// replaces Validation must announce both names.
			set
			{
				// The field is stored before either notification, so handlers reading IsValidate
				// during the first call already see the new Validation's status.
				if (Equals(validationValue, value))
					return;
				validationValue = value;
				OnPropertyChanged(nameof(IsValidate));
				OnPropertyChanged(nameof(Validation));
			}
		}

		/// <summary>
		/// External follows the same object.Equals check, so only a different reference, or one
		/// whose Equals reports a difference, notifies.
		/// </summary>
		[DataMember(Order = 36)]
		public virtual InstrumentCalibrationRequestExternal External { get => externalValue; set { if (Equals(externalValue, value)) return; externalValue = value; OnPropertyChanged(nameof(External)); } }

		/// <summary>
		/// True only when Validation exists and its Status is Conforming; a null Validation gives
		/// false. It is serialized but cannot be set, so an incoming value is ignored and
		/// recomputed.
		/// </summary>
		[DataMember(Order = 37)]
		public bool IsValidate { get => Validation?.Status == InstrumentCalibrationRequestValidationStatus.Conforming; }

		/// <summary>
		/// Note has no MaxLength, so unlike Name and Description it has no length limit from
		/// validation.
		/// </summary>
		[DataMember(Order = 38)]
		public string Note { get => note; set { if (string.Equals(note, value, StringComparison.Ordinal)) return; note = value; OnPropertyChanged(nameof(Note)); } }

		/// <summary>
		/// The bool is compared with ==, so only a real flip between true and false notifies.
		/// </summary>
		[DataMember(Order = 39)]
		public bool IsExtraordinary { get => extraordinary; set { if (extraordinary == value) return; extraordinary = value; OnPropertyChanged(nameof(IsExtraordinary)); } }

		/// <summary>
		/// EditedBy, EditedByName and EditedTimestamp are ordinary notifying properties. Nothing in
		/// this class fills them when other properties change.
		/// </summary>
		[DataMember(Order = 40)]
		public int? EditedBy { get => editedId; set { if (Nullable.Equals(editedId, value)) return; editedId = value; OnPropertyChanged(nameof(EditedBy)); } }

		[DataMember(Order = 41)]
		public string EditedByName { get => editedByName; set { if (string.Equals(editedByName, value, StringComparison.Ordinal)) return; editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }

		/// <summary>
		/// The comparison is ticks-only, as with RegistrationDate. Until assigned, the value is the
		/// DateTime default, DateTime.MinValue.
		/// </summary>
		[DataMember(Order = 42)]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (DateTime.Equals(editedTimestamp, value)) return; editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
	}
}
