/*
 * Carries one serializable batch of frequency band changes: update objects to save and integers
 * for items to delete, each raising a property-changed notification when replaced.
 */
using Ralronix.Domain.Common;
using System.Runtime.Serialization;
namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	[DataContract]
	public class FrequencyBandDefinitionsUpdateDTO : DataValidatingModel
	{
		[ValidateProperty]
		[DataMember]
		public FrequencyBandDefinitionUpdateDTO[] ItemsToSave
		{
			get => itemsToSave;
			set
			{
				// Arrays compare by reference here, so a new array with equal contents still
				// counts as a change and notifies.
				if (object.Equals(ItemsToSave, value)) return;
				itemsToSave = value;
				OnPropertyChanged(nameof(ItemsToSave));
			}
		}

		[DataMember]
		public int[] ItemsToDelete
		{
			get => itemsToDelete;
			set
			{
				if (object.Equals(ItemsToDelete, value)) return;
				itemsToDelete = value;
				OnPropertyChanged(nameof(ItemsToDelete));
			}
		}
		/// <summary>
		/// Both backing fields start null until assigned.
		/// </summary>
		FrequencyBandDefinitionUpdateDTO[] itemsToSave;
		int[] itemsToDelete;
	}
}
