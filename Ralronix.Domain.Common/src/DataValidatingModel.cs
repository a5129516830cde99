/*
 * A base model that stores validation errors per property and exposes them through
 * INotifyDataErrorInfo and IValidateDataErrorInfo. ValidateProperties and ValidateProperty run
 * DataAnnotations validation on public instance properties and recurse into children marked with
 * ValidatePropertyAttribute. They then store or clear each property's messages, raising
 * ErrorsChanged plus HasErrors and ErrorMessages notifications. Throws, GetErrorsMessage and
 * TryGetDataErrorInfoException gather this model's errors and those of marked children into one
 * dictionary, keyed by localized or property name. They then prune stored entries whose name
 * matches no property and turn the gathered result into a DataErrorInfoException or a message.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Extensions;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using GalraTec;

namespace Ralronix.Domain.Common
{
    public abstract class DataValidatingModel : PropertyChangedNotifier, IValidateDataErrorInfo, INotifyDataErrorInfo, IUniqueIdentifier
    {
        public const int DefaultNameMaxLength = 50;

        #region Interface members
        /// <summary>
        /// Error key: two keys are equal when their names match, or when both carry the same
        /// non-blank localized name.
        /// </summary>
        private class ErrorPropertyDescription : IEquatable<ErrorPropertyDescription>
        {
            public ErrorPropertyDescription(string name, string localizedName = null)
            {
                this.Name = name;
                // A null localized name is stored as "", so the blank check in Equals treats the
                // key as having no localized name.
                this.LocalizedName = localizedName ?? "";
            }

            public string Name { get; }

            public string LocalizedName { get; }

            public bool Equals(ErrorPropertyDescription other)
            {
                if (other == null) return false;

                if (ReferenceEquals(this, other)) return true;

                // Since keys can match on the localized name alone, GetHashCode below returns
                // the same value for every key.
                return other.Name == Name || (!string.IsNullOrWhiteSpace(LocalizedName) && other.LocalizedName == LocalizedName);
            }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;

                if (ReferenceEquals(this, obj)) return true;

                if (obj.GetType() != typeof(ErrorPropertyDescription)) return false;

                return Equals((ErrorPropertyDescription)obj);
            }

            /// <summary>
            /// Because every key shares one bucket, each dictionary lookup compares against the
            /// stored keys through Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return 0;
            }
        }
        [JsonProperty]
        [Display(AutoGenerateField = false)]
        public Guid UniqueIdentifier
        {
            // The Guid is created on the first read and then kept, so later reads return the same
            // value. A value from the setter or from JSON replaces it.
            get { return _uniqueIdentifier ?? (_uniqueIdentifier = Guid.NewGuid()).Value; }
            set => _uniqueIdentifier = value;
        }

        private ConcurrentDictionary<ErrorPropertyDescription, ICollection<string>> errors;

        /// <summary>
        /// The dictionary is created on first access, so members must use this property, not the
        /// field.
        /// </summary>
        private ConcurrentDictionary<ErrorPropertyDescription, ICollection<string>> Errors => errors ?? (errors = new ConcurrentDictionary<ErrorPropertyDescription, ICollection<string>>());

        [JsonIgnore]
        [IgnoreDataMember]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Display(AutoGenerateField = false)]
        public virtual IEnumerable<string> ErrorMessages => Errors.SelectMany(o => o.Value);

        /// <summary>
        /// Appends to an existing list. Because keys match on localized name too, the message can
        /// land under an entry stored for a different property name with the same localized name.
        /// </summary>
        public virtual IValidateDataErrorInfo AddError(string propertyName, string localizedPropertyName, string propertyDescription)
        {
            if (Errors.TryGetValue(new ErrorPropertyDescription(propertyName, localizedPropertyName), out ICollection<string> propertyErrors))
                propertyErrors.Add(propertyDescription);
            else
                Errors.TryAdd(new ErrorPropertyDescription(propertyName, localizedPropertyName), new List<string> { propertyDescription });

            // ErrorsChanged is raised before the HasErrors and ErrorMessages notifications, so
            // handlers of the first already see the new state.
            OnErrorsChanged(propertyName);
            OnPropertyChanged("HasErrors");
            OnPropertyChanged("ErrorMessages");

            return this;
        }

        /// <summary>
        /// Replaces the whole message list for the property instead of appending. A null array
        /// stores a null list.
        /// </summary>
        public virtual IValidateDataErrorInfo AddErrors(string propertyName, params string[] errorMessages)
        {
            if (Errors.TryGetValue(new ErrorPropertyDescription(propertyName), out var propertyErrors))
                Errors.TryUpdate(new ErrorPropertyDescription(propertyName), errorMessages?.ToList(), propertyErrors);
            else
                Errors.TryAdd(new ErrorPropertyDescription(propertyName), errorMessages?.ToList());

            OnErrorsChanged(propertyName);
            OnPropertyChanged("HasErrors");
            OnPropertyChanged("ErrorMessages");

            return this;
        }

        public virtual IValidateDataErrorInfo RemoveErrors(string propertyName)
        {
            // Matches by property name only. The notifications fire only when an entry was
            // actually removed.
            if (Errors.TryRemove(new ErrorPropertyDescription(propertyName), out ICollection<string> removedErrors))
            {
                OnErrorsChanged(propertyName);
                OnPropertyChanged("HasErrors");
                OnPropertyChanged("ErrorMessages");
            }

            return this;
        }

        public virtual void RemoveErrors()
        {
            // Clears every entry, including those added with localized names. Only the two
            // property notifications follow.
            Errors.Clear();
            OnPropertyChanged("HasErrors");
            OnPropertyChanged("ErrorMessages");
        }

        /// <summary>
        /// Throws only when the gathered dictionary has entries; otherwise returns this for
        /// chaining.
        /// </summary>
        public virtual IValidateDataErrorInfo Throws(Exception innerException = null)
        {
            var errors = GetErrorDictionary();

            // Merging this model's own errors again is harmless: colliding keys are combined into
            // a HashSet, so each message appears once.
            GetPropertiesErrorMessages(errors);

            // Stored entries are pruned only after they have been copied into the local
            // dictionary.
            RemoveErrorsWithoutAssociatedProperty();

            DataErrorInfoException.Throws(errors, innerException);

            return this;
        }

        public virtual string GetErrorsMessage()
        {
            var errors = GetErrorDictionary();

            GetPropertiesErrorMessages(errors);

            RemoveErrorsWithoutAssociatedProperty();

            return DataErrorInfoException.GetMessage(errors);
        }

        public virtual IDictionary<string, ICollection<string>> GetErrors()
        {
            // Keys with equal names compare equal and cannot coexist, so ToDictionary never meets
            // a duplicate name.
            return Errors.ToDictionary(o => o.Key.Name, o => o.Value);
        }

        /// <summary>
        /// Keyed by localized name when one is set, else by property name. Entries that map to the
        /// same text are combined under it.
        /// </summary>
        public IDictionary<string, ICollection<string>> GetErrorDictionary() => Errors.GroupBy(k => string.IsNullOrWhiteSpace(k.Key.LocalizedName) ? k.Key.Name : k.Key.LocalizedName, v => v.Value)
            .ToDictionary(g => g.Key, g => g.Count() == 1 ? g.First() : g.SelectMany(v => v).ToList());

        /// <summary>
        /// Never returns null. When nothing was gathered, the exception carries an empty dictionary
        /// and an empty message.
        /// </summary>
        public virtual DataErrorInfoException CreateException(Exception innerException = null)
        {
            if (TryGetDataErrorInfoException(out var dataError, innerException))
                return dataError;

            return new DataErrorInfoException(GetErrorDictionary(), innerException);
        }

        public virtual bool TryGetDataErrorInfoException(out DataErrorInfoException dataError, Exception innerException = null)
        {
            // Set first because an out parameter must be assigned on every path.
            dataError = null;

            var errors = GetErrorDictionary();

            GetPropertiesErrorMessages(errors);

            RemoveErrorsWithoutAssociatedProperty();

            dataError = DataErrorInfoException.GetException(errors, innerException);

            return dataError != null;
        }

        /// <summary>
        /// Merges this model's grouped errors into the shared dictionary and then descends into
        /// marked children, which write into the same dictionary. For example, an existing {"Name":
        /// [A]} merged with own {"Name": [A, B]} becomes {"Name": {A, B}}, and a child's "Name"
        /// errors merge into that same entry.
        /// </summary>
        private void GetPropertiesErrorMessages(IDictionary<string, ICollection<string>> errors)
        {
            foreach (var error in GetErrorDictionary())
            {
                if (errors.ContainsKey(error.Key))
                {
                    errors.TryGetValue(error.Key, out ICollection<string> errorMessages);

                    // A new HashSet replaces the entry rather than mutating the collection already
                    // stored, so lists owned by other models are left unchanged.
                    errors[error.Key] = new HashSet<string>(errorMessages.Concat(error.Value));
                }
                else
                {
                    errors.Add(error);
                }
            }
            var asType = GetType();
            var propertyInfos = GetPropertyInfos(asType);

            foreach (var propertyInfo in propertyInfos)
            {
                // Every public getter is invoked, including unmarked ones such as HasErrors and
                // ErrorMessages.
                var propertyValue = propertyInfo.GetValue(this);

                if (propertyInfo.GetAttributeFrom<ValidatePropertyAttribute>() != null)
                {
                    if (propertyValue is DataValidatingModel dataValidatingModel)
                        dataValidatingModel.GetPropertiesErrorMessages(errors);
                    else if (propertyValue is IEnumerable<DataValidatingModel> dataValidatingModels)
                        foreach (var datavalidatingModelItem in dataValidatingModels)
                            datavalidatingModelItem.GetPropertiesErrorMessages(errors);
                }
            }
        }

        /// <summary>
        /// GetRuntimeProperties also returns inherited and non-public properties. The filter keeps
        /// only those with a public, non-static getter.
        /// </summary>
        private IEnumerable<PropertyInfo> GetPropertyInfos(Type asType)
        {
            return asType
                    .GetRuntimeProperties()
                    .Select(propertyInfo => new { propertyInfo, method = propertyInfo.GetMethod })
                    .Where(a => a.method != null && a.method.IsPublic && !a.method.IsStatic)
                    .Select(a => a.propertyInfo);
        }

        /// <summary>
        /// Drops errors whose name is not a public instance property of the runtime type, such as
        /// free-form names added through AddError. ConcurrentDictionary.Keys returns a snapshot, so
        /// removing entries inside the loop does not disturb the enumeration.
        /// </summary>
        protected virtual void RemoveErrorsWithoutAssociatedProperty()
        {
            var asType = GetType();

            var propertyNames = GetPropertyInfos(asType).Select(o => o.Name).ToArray();
            foreach (var error in Errors.Keys)
                if (!propertyNames.Contains(error.Name))
                    Errors.TryRemove(error, out ICollection<string> valerror);
        }
        protected virtual void OnErrorsChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        #endregion

        #region IValidateableObject implementation

        public virtual IValidateDataErrorInfo ValidateProperties()
        {
            var asType = GetType();

            ValidateAsType(asType);

            return this;
        }

        /// <summary>
        /// Validates only the properties visible on T. It does nothing when this instance is not a
        /// T.
        /// </summary>
        public virtual IValidateDataErrorInfo ValidatePropertiesAsType<T>()
        {
            var asType = typeof(T);

            ValidateAsType(asType);

            return this;
        }

        /// <summary>
        /// An unknown name, or a property whose getter is not public and instance, is ignored
        /// without error.
        /// </summary>
        public virtual IValidateDataErrorInfo ValidateProperty(string propertyName)
        {
            var propertyInfo = GetType().GetRuntimeProperty(propertyName);

            if (propertyInfo == null)
                return this;

            var method = propertyInfo.GetMethod;

            if (method?.IsPublic == true && !method.IsStatic)
            {
                ValidateProperty(propertyInfo);
            }

            return this;
        }

        #endregion

        #region INotifyDataErrorInfo implementation

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public IEnumerable GetErrors(string propertyName)
        {
            // A null name returns an empty sequence rather than errors for the whole object.
            if (propertyName == null)
                return Enumerable.Empty<string>();

            // Looks up by property name only and returns the stored collection itself, not a copy.
            Errors.TryGetValue(new ErrorPropertyDescription(propertyName), out ICollection<string> propertyErrors);

            return propertyErrors ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// True whenever any key exists, even one whose list is empty after AddErrors was called
        /// with no messages.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Display(AutoGenerateField = false)]
        public bool HasErrors => Errors.Any();

        #endregion
        /// <summary>
        /// Null until UniqueIdentifier is first read or set.
        /// </summary>
        private Guid? _uniqueIdentifier;

        /// <summary>
        /// Validates one property's own attributes first, then asks marked children to validate
        /// themselves. Child errors stay on the children until GetPropertiesErrorMessages gathers
        /// them, so they do not affect this property's result.
        /// </summary>
        protected virtual void ValidateProperty(PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
                throw new ArgumentNullException(nameof(propertyInfo));

            var propertyValue = propertyInfo.GetValue(this);
            // MemberName tells Validator which property's attributes to apply.
            var validationContext = new ValidationContext(this) { MemberName = propertyInfo.Name };

            var validationResults = new List<ValidationResult>();

            var validationStatus = Validator.TryValidateProperty(propertyValue, validationContext, validationResults);

            if (propertyInfo.GetAttributeFrom<ValidatePropertyAttribute>() != null)
            {
                if (propertyValue is DataValidatingModel dataValidatingModel)
                    dataValidatingModel.ValidateProperties();
                else if (propertyValue is IEnumerable<DataValidatingModel> dataValidatingModels)
                    foreach (var datavalidatingModelItem in dataValidatingModels)
                        datavalidatingModelItem.ValidateProperties();
            }

            // A failure replaces the property's previous messages, while a pass clears them, so
            // the stored state always reflects the latest run.
            if (!validationStatus && validationResults.Any())
            {
                string[] errorMessages = validationResults.Select(result => result.ErrorMessage).ToArray();
                AddErrors(propertyInfo.Name, errorMessages);
            }
            else
            {
                RemoveErrors(propertyInfo.Name);
            }
        }

        private void ValidateAsType(Type asType)
        {
            var type = asType.GetTypeInfo();

            // Reflecting a type this instance is not assignable to would read properties it does
            // not have, so the method returns early.
            if (!type.IsAssignableFrom(GetType().GetTypeInfo()))
                return;

            var propertyInfos = GetPropertyInfos(asType);

            foreach (var propertyInfo in propertyInfos)
                ValidateProperty(propertyInfo);
        }

        #region RealMethods
        /// <summary>
        /// This does a memberwise clone of the object.
        /// </summary>
        /// <returns>Returns a DataValidatingModel</returns>
        private DataValidatingModel MemberwiseClone() => (DataValidatingModel) base.MemberwiseClone();
        #endregion
    }
}
