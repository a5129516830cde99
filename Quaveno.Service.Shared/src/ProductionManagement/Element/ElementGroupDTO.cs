/*
 * Bindable transfer object for an element group with an ID, a name and a visibility flag. Each
 * setter stores the value and calls the base class's OnPropertyChanged only when the value really
 * changes.
 */
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Core.ProductionManagement.Element;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.ProductionManagement.Element;

/// <summary>
/// Production management element group data transfer object.
/// </summary>
[DataContract]
public class ElementGroupDTO : DataValidatingModel, IElementGroup<int>, IName
{
	#region Properties

	private int id;
	[DataMember, Display(AutoGenerateField = false)]
	public int ID
	{
		get => id;
		set
		{
			if (id == value) return;

			id = value;
			OnPropertyChanged();
		}
	}

	private string name;
	[DataMember, Display(AutoGenerateField = true, Name = "Name", ResourceType = typeof(Strings))]
	public string Name
	{
		get => name;
		set
		{
			// Ordinal comparison is case-sensitive, so renaming "pump" to "Pump" notifies, while
			// assigning null over null returns early.
			if (string.Equals(name,value, System.StringComparison.Ordinal)) return;

			name = value;
			OnPropertyChanged();
		}
	}

	private bool isVisible;
	/// <summary>
	/// IgnoreDataMember keeps this flag out of the data contract, so a deserialized copy starts
	/// with IsVisible false.
	/// </summary>
	[IgnoreDataMember, Display(AutoGenerateField = false)]
	public bool IsVisible
	{
		get => isVisible;
		set
		{
			if (isVisible == value) return;

			isVisible = value;
			OnPropertyChanged();
		}
	}

	#endregion Properties
}
