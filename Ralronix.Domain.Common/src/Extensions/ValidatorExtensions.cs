using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Ralronix.Domain.Common.Entities;
using Ralronix.Domain.Interface;
using GalraTec;

namespace Ralronix.Domain.Common.Extensions
{
    /// <summary>
    /// Helpers to run DataAnnotations validation on models and to build or add error messages on
    /// DataValidatingModel.
    /// </summary>
    public static class ValidatorExtensions
    {
        /// <summary>
        /// Checks every public instance property that has a getter; results collects the failures
        /// from all of them.
        /// </summary>
        public static bool ValidateProperties<T>(this T @object, System.Collections.Generic.ICollection<ValidationResult> results)
        {
            var type = @object.GetType();

            var propertyMethodInfos = type.GetRuntimeProperties()
                .Select(
                    propertyInfo =>
                        new
                        {
                            propertyInfo,
                            method = propertyInfo.GetMethod
                        })
                .Where(a => a.method != null && a.method.IsPublic && !a.method.IsStatic)
                .Select(a => a.propertyInfo);

            // Every property is validated before the outcomes are combined, so all failures are
            // added to results.
            return propertyMethodInfos
                .Select(propertyInfo => @object.ValidateProperty(propertyInfo, results))
                .ToList()
                .All(o => o);
        }

        public static bool ValidateProperty<T>(this T @object, PropertyInfo propertyInfo, System.Collections.Generic.ICollection<ValidationResult> results)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException("propertyInfo");
            }
            // Reads the property through reflection; a getter that throws aborts the whole
            // validation.
            var value = propertyInfo.GetValue(@object);
            var context = new ValidationContext(@object)
            {
                MemberName = propertyInfo.Name
            };
            // Checks only the attributes on this one property, as named by MemberName, and never
            // object-level rules.
            return Validator.TryValidateProperty(value, context, results);
        }

        /// <summary>
        /// Null check comes first so the failure names the caller; the result of ValidateProperties
        /// is ignored, and Throws is relied on to raise any errors it recorded.
        /// </summary>
        public static void ValidateAndThrow(this DataValidatingModel model)
        {
            model.IsNullAndThrow();
            model.ValidateProperties();
            model.Throws();
        }

        /// <summary>
        /// Validates given <see cref="sourceModel"/> and adds <see cref="ValidationResult"/> to target model, if <see cref="targetModel"/> is a <see cref="DataValidatingModel"/>. 
        /// If no more than specific error message is specified, default validation message will be used.
        /// </summary>
        /// <param name="sourceModel">Models to be validated. Validation messages will be used to target model</param>
        /// <param name="targetModel">Target model to add validation messages, if it is type of <see cref="DataValidatingModel"/></param>
        /// <param name="propertyName">Property name of the validation property</param>
        /// <param name="errorMessages">Optional error message overrides. If no error message is defined, exception message from validation message will be used</param>
        public static IValidateDataErrorInfo ValidateAndAddDefaultErrorMessages(this DataValidatingModel sourceModel, object targetModel, string propertyName, params string[] errorMessages)
        {
            // When the target is not a DataValidatingModel, the source is never validated and is
            // returned as it is.
            var model = targetModel as DataValidatingModel;
            if (model != null)
            {
                try
                {
                    sourceModel.ValidateAndThrow();
                }
                catch (Exception exception)
                {
                    // Messages given by the caller replace the exception message entirely; with
                    // none given, the exception's own message is used.
                    var propertyErrors = errorMessages != null && errorMessages.Length > 0
                        ? errorMessages
                        : new[]
                        {
                            exception.Message
                        };
                    return model.AddErrors(propertyName, propertyErrors);
                }
            }

            return sourceModel;
        }

        public static void ValidateAndThrow(this System.Collections.Generic.IEnumerable<DataValidatingModel> models)
        {
            // The sequence and each element are checked separately, so one null entry stops the
            // loop with the earlier models already validated.
            models.IsNullAndThrow();

            foreach (var model in models)
            {
                model.IsNullAndThrow();
                model.ValidateAndThrow();
            }
        }

        public static DataErrorInfoException GetRequiredFieldException(this DataValidatingModel dataValidatingModel, string propertyName, string description)
        {
            return dataValidatingModel.GetException(
                propertyName,
                string.Format(Strings.XFieldIsRequired, description));
        }

        public static DataErrorInfoException GetAlreadyInUseException(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            return dataValidatingModel.GetException(
                propertyName,
                string.Format(Strings.AlreadyInUseErrorMsgFormat, resource));
        }

        public static DataErrorInfoException GetItemNotFoundException(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            return dataValidatingModel.GetException(
                propertyName,
                string.Format(Strings.ItemWasNotFoundFormat, resource));
        }

        public static IValidateDataErrorInfo AddAlreadyInUseError(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            return dataValidatingModel.AddErrors(propertyName,
                    string.Format(Strings.AlreadyInUseErrorMsgFormat, resource));
        }

        public static IValidateDataErrorInfo AddItemWasNotFoundError(this DataValidatingModel dataValidatingModel, string propertyName, string resource)
        {
            return dataValidatingModel.AddErrors(propertyName,
                    string.Format(Strings.ItemWasNotFoundFormat, resource));
        }

        /// <summary>
        /// Records the message on the model before building the exception, so the model keeps the
        /// error even if the exception is never thrown.
        /// </summary>
        public static DataErrorInfoException GetException(this DataValidatingModel dataValidatingModel,
            string propertyName, string message)
        {
            dataValidatingModel.AddErrors(propertyName, message);
            return dataValidatingModel.CreateException();
        }

        /// <summary>
        /// Checks given validating object for null. If it is null, exception is thrown.
        /// </summary>
        /// <typeparam name="T"><see cref="DataValidatingModel"/> that is checked for null</typeparam>
        /// <param name="object">Validated object to check for null</param>
        private static void IsNullAndThrow<T>(this T @object, string paramName = null,
            [CallerMemberName] string memberName = "",
            [CallerFilePath] string sourceFilePath = "",
            [CallerLineNumber] int sourceLineNumber = 0)
            where T : class
        {
            // The message carries the caller's member, file and line, filled in by the compiler
            // from the Caller attributes.
            if (@object == null)
            {
                var message = $"Object is null at {memberName}, File Path: {sourceFilePath}, Line Number: {sourceLineNumber}";
                throw new ArgumentNullException(paramName ?? typeof(T).Name, message);
            }
        }

        /// <summary>
        /// Returns null when the attribute is missing; attributes inherited from base declarations
        /// are not searched.
        /// </summary>
        public static T GetAttributeFrom<T>(this PropertyInfo propertyInfo)
            where T : Attribute
        {
            var attributeType = typeof(T);
            return (T)propertyInfo
                .GetCustomAttributes(attributeType, false)
                .FirstOrDefault();
        }
    }
}
