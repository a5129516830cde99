/*
 * How a limit was entered, numbered 0 to 6 explicitly for data-contract exchange.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public enum LimitEntryType
	{
		/// <summary>
		/// The first five members set a localized Display Description instead of a Name. Grade uses
		/// the Grades resource.
		/// </summary>
		[EnumMember]
		[Display(Description = nameof(Strings.ManualEntry), ResourceType = typeof(Strings))]
		ManualEntry = 0,
		[EnumMember]
		[Display(Description = nameof(Strings.LimitGenerator), ResourceType = typeof(Strings))]
		LimitGenerator = 1,
		[EnumMember]
		[Display(Description = nameof(Strings.None), ResourceType = typeof(Strings))]
		None = 2,
		[EnumMember]
		[Display(Description = nameof(Strings.Grades), ResourceType = typeof(Strings))]
		Grade = 3,
		[EnumMember]
		[Display(Description = nameof(Strings.Default), ResourceType = typeof(Strings))]
		Default = 4,
		/// <summary>
		/// KPILimit and Limits have no Display attribute.
		/// </summary>
		[EnumMember]
		KPILimit = 5,
		[EnumMember]
		Limits = 6
	}
}
