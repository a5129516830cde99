using Ralronix.Domain.Common;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Extensions
{    
    /// <summary>
    /// Contains extension methods for the <see cref="DataValidatingModel"/> object
    /// </summary>
    public static class DataValidatingExtensions
    {
        #region Obsolete methods.
        /// <summary>
        /// Adds the error to the model's list and then throws through Throws, so the error stays on
        /// the model after the throw.
        /// </summary>
        [Obsolete("As of v2019.07.10, Use 'throw GetAlreadyInUseException(this DataValidatingModel dataValidatingModel, string propertyName, string resource)' instead")]
        public static void AddAlreadyInUseErrorAndThrow(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            // The message is added before Throws runs, so it is part of the errors the thrown
            // exception reports.
            dataValidatingModel.AddAlreadyInUseError(propertyName, resource);
            dataValidatingModel.Throws();
        }
        [Obsolete("As of v2019.07.10, Use 'throw GetItemNotFoundException(this DataValidatingModel dataValidatingModel, string propertyName, string resource)' instead")]
        public static void AddItemWasNotFoundErrorAndThrow(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            // Same as AddItemWasNotFoundError followed by Throws, kept so older callers still
            // build.
            dataValidatingModel.AddErrors(propertyName, string.Format(Strings.ItemWasNotFoundFormat, resource));
            dataValidatingModel.Throws();
        }
        [Obsolete("As of v2019.07.10, Use 'throw GetException(this DataValidatingModel dataValidatingModel, string propertyName, string errorMessage)' instead")]
        public static void AddErrorsAndThrow(this DataValidatingModel dataValidatingModel, string propertyName, string errorMessage)
        {
            dataValidatingModel.AddErrors(propertyName, errorMessage);
            dataValidatingModel.Throws();
        }
        #endregion Obsolete methods.

        /// <summary>
        /// If the name is in use, this method is used to return an exception that can then be thrown
        /// </summary>
        /// <param name="dataValidatingModel">Contains the data validation model</param>
        /// <param name="propertyName">Contains the name of the property that was validated</param>
        /// <param name="resource">Contains a identifier of the resource that was not found. Typically this will be something 
        /// like Device, Metering Point etc</param>
        /// <returns>Returns the DataErrorInfoException that was created.</returns>
        public static DataErrorInfoException GetAlreadyInUseException(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            // Resource fills the single placeholder of the shared format, for example "Device"
            // gives "Device ... already in use" in the current culture.
            return dataValidatingModel.GetException(propertyName, string.Format(Strings.AlreadyInUseErrorMsgFormat, resource));
        }      
        public static DataErrorInfoException GetUniqueNameRequiredException(this DataValidatingModel dataValidatingModel, string propertyName)
        {
            // A null property name falls back to "Name", so the error is keyed to the usual name
            // field.
            return dataValidatingModel.GetException(propertyName ?? "Name", Strings.NameAlreadyInUseErrorMsg);
        }
        /// <summary>
        /// The IName constraint limits this overload to models that have a Name property, which is
        /// why the key is hard-coded as "Name".
        /// </summary>
        public static DataErrorInfoException GetUniqueNameRequiredException<TDataValidatingModel>(this TDataValidatingModel dataValidatingModel) where TDataValidatingModel : DataValidatingModel, IName
        {
            return dataValidatingModel.GetException("Name", Strings.NameAlreadyInUseErrorMsg);
        }
        /// <summary>
        /// If the name is in use, this method is used to add the error to the error list
        /// </summary>
        /// <param name="dataValidatingModel">Contains the data validation model</param>
        /// <param name="propertyName">Contains the name of the property that was validated</param>
        /// <param name="resource">Contains a identifier of the resource that was not found. Typically this will be something
        /// like Device, Metering Point etc</param>
        public static IValidateDataErrorInfo AddAlreadyInUseError(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            return dataValidatingModel.AddErrors(propertyName, string.Format(Strings.AlreadyInUseErrorMsgFormat, resource));
        }

        /// <summary>
        /// Add the required field exception
        /// </summary>
        /// <param name="dataValidatingModel">Contains the data validation model</param>
        /// <param name="propertyName">Contains the name of the property that was validated</param>
        /// <param name="description">Contains the description of the resource that was not found. Typically this will be something
        /// like "Name", "Meter Identifier" etc</param>
        /// <returns></returns>
        public static DataErrorInfoException GetRequiredFieldException(this DataValidatingModel dataValidatingModel, string propertyName, string description)
        {
            // Description is the text shown to the user, not the property key; the error is still
            // recorded under propertyName.
            return dataValidatingModel.GetException(propertyName, string.Format(Strings.XFieldIsRequired, description));
        }
        
        /// <summary>
        /// This method can be used to add an item not found error and then return an exception
        /// </summary>
        /// <param name="dataValidatingModel">Contains the data validation model</param>
        /// <param name="propertyName">Contains the name of the property that was validated</param>
        /// <param name="resource">Contains a identifier of the resource that was not found. Typically this will be something 
        /// like Device, Metering Point etc</param>
        public static DataErrorInfoException GetItemNotFoundException(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            return dataValidatingModel.GetException(propertyName, string.Format(Strings.ItemWasNotFoundFormat, resource));
        }

        /// <summary>
        /// This method can be used to return a <see cref="DataErrorInfoException"/> based on the validation failures
        /// that are currently associated with the passed <see cref="dataValidatingModel"/>
        /// </summary>
        /// <param name="dataValidatingModel">Contains the data validation model</param>
        /// <param name="propertyName">Contains the name of the property that was validated</param>
        /// <param name="message">Contains the message</param>
        public static DataErrorInfoException GetException(this DataValidatingModel dataValidatingModel, string propertyName, string message)
        {
            // Adding the error first means the exception built below carries this error along with
            // any errors the model already had.
            dataValidatingModel.AddErrors(propertyName, message);

            // The exception is returned, not thrown, so callers write "throw model.GetX(...)" and
            // the compiler sees the path as ending.
            return dataValidatingModel.CreateException();
        }

        /// <summary>
        /// This method can be used to add an item not found error
        /// </summary>
        /// <param name="dataValidatingModel">Contains the data validation model</param>
        /// <param name="propertyName">Contains the name of the property that was validated</param>
        /// <param name="resource">Contains a identifier of the resource that was not found. Typically this will be something
        /// like Device, Metering Point etc</param>
        public static IValidateDataErrorInfo AddItemWasNotFoundError(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            return dataValidatingModel.AddErrors(propertyName, string.Format(Strings.ItemWasNotFoundFormat, resource));            
        }
  
        /// <summary>This method will validate the properties and throw an exception if there are any errors</summary>
        /// <param name="model">Contains the data validation model</param>
        /// <exception cref="DataErrorInfoException">Thrown when error(s) are found</exception>
        public static void ValidateAndThrow(this DataValidatingModel model)
        {
            // A null model fails here with ArgumentNullException and never reaches
            // ValidateProperties.
            model.IsNullAndThrow();

            // Fills the model's error list from its property rules; Throws then decides from that
            // list.
            model.ValidateProperties();

            // Throws only if errors were gathered; a model with no errors returns normally.
            model.Throws();
        }

        /// <summary>This method will validate each model and throw an exception if there are any errors</summary>
        /// <param name="models">Contains the data validation models</param>
        /// <exception cref="DataErrorInfoException">Thrown when error(s) are found</exception>
        public static void ValidateAndThrow(this IEnumerable<DataValidatingModel> models)
        {
            // An empty sequence passes with nothing validated; only a null sequence throws.
            models.IsNullAndThrow();

            // Models are checked one at a time, so the first model with errors stops the loop and
            // later models are never validated.
            foreach (var model in models)
            {
                // A null entry throws ArgumentNullException before any validation of that entry.
                model.IsNullAndThrow();

                model.ValidateAndThrow();
            }
        }

        /// <summary>
        /// The caller attributes fill in from the calling member at compile time, so the message
        /// points at the call site, not this helper.
        /// </summary>
        private static void IsNullAndThrow<T>(this T @object, string paramName = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0)
        {
            // For value types this comparison is always false, so only reference types or empty
            // nullables can throw.
            if (@object == null)
            {
                var message = $"Object is null at {memberName}, File Path: {sourceFilePath}, Line Number: {sourceLineNumber}";
                // With no paramName the type name is used, for example "DataValidatingModel".
                throw new ArgumentNullException(paramName ??  typeof(T).Name, message);
            }
        }
    }
}
