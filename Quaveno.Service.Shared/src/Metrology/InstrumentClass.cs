/*
 * Describes an instrument class with a name, a description, a standard flag and edit audit fields.
 * Every setter stores a new value and raises OnPropertyChanged only when it differs from the
 * current one, so re-assigning an equal value raises no event.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	public class InstrumentClass : DataValidatingModel
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get => _id; set { if (_id != value) { _id = value; OnPropertyChanged(nameof(ID)); } } }
        private int _id;

        /// <summary>
        /// MaxLength(50) takes effect only when DataAnnotations validation runs; the setter itself
        /// accepts longer text.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(50)]
        public string Name { get => _name; set { if (_name != value) { _name = value; OnPropertyChanged(nameof(Name)); } } }
        private string _name;

        [DataMember(Order = 3, IsRequired = true)]
        [MaxLength(500)]
        public string Description { get => _description; set { if (_description != value) { _description = value; OnPropertyChanged(nameof(Description)); } } }
        private string _description;

        /// <summary>
        /// A plain bool, so a new instance reads false with no way to tell that apart from an unset
        /// flag.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        public bool IsStandard { get => _isStandard; set { if (_isStandard != value) { _isStandard = value; OnPropertyChanged(nameof(IsStandard)); } } }
        private bool _isStandard;

		[DataMember]
		public int? EditedBy { get => _editedBy; set { if (EditedBy != value) { _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } } }
		private int? _editedBy;

		[DataMember]
		public string EditedByName { get => _editedBy_name; set { if (_editedBy_name != value) { _editedBy_name = value; OnPropertyChanged(nameof(EditedByName)); } } }
		private string _editedBy_name;

		/// <summary>
		/// Non-nullable, so a new instance holds DateTime.MinValue until set.
		/// </summary>
		[DataMember]
		public DateTime EditedTimestamp { get => _editedTimestamp; set { if (_editedTimestamp != value) { _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } }
		private DateTime _editedTimestamp;
	}
}
