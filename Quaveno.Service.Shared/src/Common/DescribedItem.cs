/*
 * Serializable item with ID, name, description and type, raising a property change notification
 * only when a setter receives a different value.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Common
{
	[DataContract]
	public class DescribedItem: DataValidatingModel, IDescribedItem
	{
		private int __id;
		[DataMember(IsRequired = true)]
		public int ID { get { return __id; } set { if (__id != value) { __id = value; OnPropertyChanged(nameof(ID)); } } }

		private string __name;
		/// <summary>
		/// Names are compared ordinally, so a case-only change such as 'pump' to 'Pump' still
		/// notifies.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Name { get { return __name; } set { if (!string.Equals(__name, value, StringComparison.Ordinal)) { __name = value; OnPropertyChanged(nameof(Name)); } } }

		private string __description;
		[DataMember]
		public string Description { get { return __description; } set { if (!string.Equals(__description, value, StringComparison.Ordinal)) { __description = value; OnPropertyChanged(nameof(Description)); } } }
        
	    private int __type;
	    [DataMember]
	    public int Type { get { return __type; } set { if (__type != value) { __type = value; OnPropertyChanged(nameof(Type)); } } }

        /// <summary>
        /// Type is left out, and a null Description prints as empty, e.g. {ID: 3, Name: 'A',
        /// Description: ''}.
        /// </summary>
        public override string ToString() => $"{{ID: {ID}, Name: '{Name}', Description: '{Description}'}}";
    }
}
