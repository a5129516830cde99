/*
 * Plain pair of double tag limits, with no change notification or range check.
 */
namespace Quaveno.Service.Shared.ProductionManagement.Element;

public class ProductionManagementTagLimitsDTO
{
	#region Properties

	public double TagLimitMax { get; set; }

	public double TagLimitMin { get; set; }

	#endregion Properties
}
