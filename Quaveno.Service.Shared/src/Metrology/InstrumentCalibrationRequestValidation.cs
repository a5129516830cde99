/*
 * Records one validation decision on a calibration request: its author, date, status, lock flag
 * and edit audit fields, all serialized as data members. Every setter raises OnPropertyChanged
 * only when the new value differs from the current one.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	[DataContract]
	public class InstrumentCalibrationRequestValidation : DataValidatingModel
    {
		[DataMember]
		public int ID { get => _id; set { if (_id != value) { _id = value; OnPropertyChanged(nameof(ID)); } } }
		private int _id;

		/// <summary>
		/// RequiredAttribute rejects null and, by default, empty or whitespace-only strings.
		/// </summary>
		[Required]
		[DataMember]
		public string Author { get => _author; set { if (_author != value) { _author = value; OnPropertyChanged(nameof(Author)); } } }
		private string _author;

		[DataMember]
		public DateTime? Date { get => _date; set { if (Date != value) { _date = value; OnPropertyChanged(nameof(Date)); } } }
		private DateTime? _date;

        /// <summary>
        /// Nullable so that [Required] can detect a status that was never set; a non-nullable enum
        /// would always hold a value.
        /// </summary>
        [DataMember]
        [Required]
        public InstrumentCalibrationRequestValidationStatus? Status { get => _status; set { if (Status != value) { _status = value; OnPropertyChanged(nameof(Status)); } } }
        private InstrumentCalibrationRequestValidationStatus? _status;

        /// <summary>
        /// Set independently of Status; changing Status does not update this name.
        /// </summary>
        [DataMember]
        public string StatusName { get => _statusName; set { if (StatusName != value) { _statusName = value; OnPropertyChanged(nameof(StatusName)); } } }
        private string _statusName;

        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        [DataMember]
        public bool? IsLocked { get => _isLocked; set { if (IsLocked != value) { _isLocked = value; OnPropertyChanged(nameof(IsLocked)); } } }
        private bool? _isLocked;

        [DataMember]
        public int? EditedBy { get => _editedBy; set { if (EditedBy != value) { _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } } }
        private int? _editedBy;

        [DataMember]
        public DateTime? EditedTimestamp { get => _editedTimestamp; set { if (EditedTimestamp != value) { _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } }
        private DateTime? _editedTimestamp;
    }
}
