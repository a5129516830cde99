/*
 * Transfer object describing a forbidden sequence from one element to another, optionally through
 * a via element. Each end is carried both as an integer ID and as a Guid, and every setter
 * notifies only on a real change.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Element;

/// <summary>
/// Forbidden sequence data transfer object.
/// </summary>
[DataContract]
public class ForbiddenSequenceDTO : DataValidatingModel, IForbiddenSequence<int>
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

	private int fromId;
	[DataMember]
	public int FromID
	{
		get => fromId;
		set
		{
			if (fromId == value) return;

			fromId = value;
			OnPropertyChanged();
		}
	}

	private Guid fromGuid;
	[DataMember]
	public Guid FromGuid
	{
		get => fromGuid;
		set
		{
			if (fromGuid == value) return;

			fromGuid = value;
			OnPropertyChanged();
		}
	}

	/// <summary>
	/// The via element is optional, so both via fields are nullable. The equality check treats null
	/// to null as unchanged, while null to 5 notifies.
	/// </summary>
	private int? viaId;
	[DataMember]
	public int? ViaID
	{
		get => viaId;
		set
		{
			if (ViaID == value) return;

			viaId = value;
			OnPropertyChanged();
		}
	}

	private Guid? viaGuid;
	[DataMember]
	public Guid? ViaGuid
	{
		get => viaGuid;
		set
		{
			if (ViaGuid == value) return;

			viaGuid = value;
			OnPropertyChanged();
		}
	}

	private int toId;
	[DataMember]
	public int ToID
	{
		get => toId;
		set
		{
			if (toId == value) return;

			toId = value;
			OnPropertyChanged();
		}
	}

	private Guid toGuid;
	[DataMember]
	public Guid ToGuid
	{
		get => toGuid;
		set
		{
			if (toGuid == value) return;

			toGuid = value;
			OnPropertyChanged();
		}
	}

	#endregion Properties
}
