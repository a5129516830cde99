/*
 * Describes an instrument function with a name, a description and edit audit fields. Each setter
 * raises OnPropertyChanged only when the value actually changes.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
	public class InstrumentFunction : DataValidatingModel
	{
		[DataMember(Order = 1, IsRequired = true)]
		public int ID { get => _id; set { if (_id != value) { _id = value; OnPropertyChanged(nameof(ID)); } } }
		private int _id;

        /// <summary>
        /// The limits of 50 for Name and 500 for Description are enforced only by DataAnnotations
        /// validation, not by the setters.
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
        /// EditedBy and EditedByName are set independently; assigning one does not change the
        /// other.
        /// </summary>
        [DataMember]
		public int? EditedBy { get => _editedBy; set { if (EditedBy != value) { _editedBy = value; OnPropertyChanged(nameof(EditedBy)); } } }
		private int? _editedBy;

		[DataMember]
		public string EditedByName { get => _editedBy_name; set { if (_editedBy_name != value) { _editedBy_name = value; OnPropertyChanged(nameof(EditedByName)); } } }
		private string _editedBy_name;

		/// <summary>
		/// Non-nullable, so it reads DateTime.MinValue until assigned.
		/// </summary>
		[DataMember]
		public DateTime EditedTimestamp { get => _editedTimestamp; set { if (_editedTimestamp != value) { _editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } }
		private DateTime _editedTimestamp;
	}
}
