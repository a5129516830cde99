using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
    /// <summary>
    /// Work order GARTETIX edit model
    /// </summary>
    [DataContract]
    public class WorkOrderGartetixEdit : DataValidatingModel, IItem, IEntity, IEntity<int>, IName {

        /// <summary>
        /// GARTETIX ID
        /// </summary>
        [DataMember]
        public int ID { get => id; set { if (id != value) { id = value; OnPropertyChanged(nameof(ID)); } } } int id;

        /// <summary>
        /// GARTETIX name
        /// </summary>
        [DataMember, Required(AllowEmptyStrings = false), MaxLength(50)]
        public string Name { get => name; set { if (string.Equals(name, value, StringComparison.Ordinal) == false) { name = value; OnPropertyChanged(nameof(Name)); } } } string name;

    }
}
