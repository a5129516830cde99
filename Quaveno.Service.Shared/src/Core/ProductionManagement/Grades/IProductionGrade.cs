/*
 * Declares a keyed, named production grade that exposes a color and a code.
 */
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Grades
{
	public interface IProductionGrade<TKey> : IEntity<TKey>, INamed
	{
		int Color { get; }

		string Code { get; }
	}
}
