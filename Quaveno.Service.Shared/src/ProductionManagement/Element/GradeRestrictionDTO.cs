/*
 * Transfer object tying a restriction to a grade, which is identified by both an integer ID and a
 * Guid, with a minimum and a maximum runtime. Setters notify only when the stored value changes.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Element;

/// <summary>
/// Grade restriction data transfer object.
/// </summary>
[DataContract]
public class GradeRestrictionDTO : DataValidatingModel, IGradeRestriction<int>
{
	#region Properties

	private int id;
	[DataMember]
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

	private int gradeId;
	[DataMember]
	public int GradeID
	{
		get => gradeId;
		set
		{
			if (gradeId == value) return;

			gradeId = value;
			OnPropertyChanged();
		}
	}

	private Guid gradeUniqueId;
	[DataMember]
	public Guid GradeUniqueID
	{
		get => gradeUniqueId;
		set
		{
			if (gradeUniqueId == value) return;

			gradeUniqueId = value;
			OnPropertyChanged();
		}
	}

	/// <summary>
	/// This is exact float equality, so 2.0 to 2.0001 notifies. Nothing here enforces
	/// MinimumRuntime ≤ MaximumRuntime.
	/// </summary>
	private float minimumRuntime;
	[DataMember]
	public float MinimumRuntime
	{
		get => minimumRuntime;
		set
		{
			if (minimumRuntime == value) return;

			minimumRuntime = value;
			OnPropertyChanged();
		}
	}

	private float maximumRuntime;
	[DataMember]
	public float MaximumRuntime
	{
		get => maximumRuntime;
		set
		{
			if (maximumRuntime == value) return;

			maximumRuntime = value;
			OnPropertyChanged();
		}
	}

	#endregion Properties
}
