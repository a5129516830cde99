/*
 * Base validation step: clear a property's errors, then have the object re-validate it. Subclasses
 * call this first and then add their own cross-property checks.
 */
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.ProductionManagement
{
    internal class Validator<T> where T : IValidateDataErrorInfo
    {
        internal virtual void ValidateProperty(T obj, string propertyName)
        {
            obj.RemoveErrors(propertyName);
            obj.ValidateProperty(propertyName);
        }
    }
}
