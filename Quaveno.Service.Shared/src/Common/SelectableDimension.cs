/*
 * Adds a selection flag to Dimension, notifying only when the flag actually changes.
 */
namespace Quaveno.Service.Shared.Common
{
	public class SelectableDimension : Dimension
	{
		private bool __isSelected;
		public bool IsSelected
		{
			get => __isSelected;
			set
			{
				if (__isSelected == value) return;
				__isSelected = value;
				OnPropertyChanged (nameof (IsSelected));
			}
		}
	}
}
