/*
 * Base for mass-insert entries that record their row and any API error message.
 */
namespace Quaveno.Service.Shared.Abstract
{
	using System.Runtime.CompilerServices;
	using PropertyChanged;

	[AddINotifyPropertyChangedInterface]
	public abstract class MassInsertItem : IMassInsertItem
	{
		public int Row { get; set; }
		public string APIErrorMessage { get; set; }
	}
}
