/*
 * Base for status items that also track a numeric progress value.
 */
namespace Quaveno.Service.Shared.Abstract
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using PropertyChanged;

	public abstract class LimitGeneratorItem : StatusItem, ILimitGeneratorItem
	{
		public double Progress { get; set; }
	}
}
