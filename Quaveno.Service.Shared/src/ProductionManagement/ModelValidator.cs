/*
 * Validates ModelDTO properties with only the base Validator behaviour: clear the property's
 * errors, then have the object re-validate it.
 */
namespace Quaveno.Service.Shared.ProductionManagement
{
    internal class ModelValidator : Validator<ModelDTO>
    {
        internal override void ValidateProperty(ModelDTO obj, string propertyName)
        {
            base.ValidateProperty(obj, propertyName);
        }
    }
}
