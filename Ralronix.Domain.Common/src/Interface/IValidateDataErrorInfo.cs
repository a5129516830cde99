using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Ralronix.Domain.Interface
{
    /// <summary>
    /// A model that validates its own properties and keeps the error messages per property. The
    /// members return the model so calls can be chained, e.g. ValidateProperties().Throws().
    /// </summary>
    public interface IValidateDataErrorInfo : INotifyDataErrorInfo
    {
        IEnumerable<string> ErrorMessages { get; }

        IValidateDataErrorInfo AddError(string propertyName, string localizedPropertyName, string propertyDescription);

        IValidateDataErrorInfo AddErrors(string propertyName, params string[] errorMessages);

        IValidateDataErrorInfo RemoveErrors(string propertyName);

        IValidateDataErrorInfo Throws(Exception innerException = null);

        IValidateDataErrorInfo ValidateProperties();

        IValidateDataErrorInfo ValidatePropertiesAsType<T>();

        IValidateDataErrorInfo ValidateProperty(string propertyName);

        IDictionary<string, ICollection<string>> GetErrorDictionary();
    }
}
