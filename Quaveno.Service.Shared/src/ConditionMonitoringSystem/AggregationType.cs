/*
 * Aggregation choices, with only Default at 0 and a localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
	public enum AggregationType
	{
		[Display(Name = nameof(Strings.Default), ResourceType = typeof(Strings))]
		Default = 0
	}
}
