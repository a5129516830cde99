/*
 * Base model that records validation messages per property, runs data-annotation checks on its
 * public instance properties and turns the collected messages into a DataErrorInfoException.
 * ValidateProperties and ValidateProperty fill the store through AddErrors and RemoveErrors, and
 * each change raises ErrorsChanged plus change notifications for HasErrors and ErrorMessages.
 * Properties marked with ValidatePropertyAttribute that hold a model or a sequence of models are
 * validated recursively. The nested messages stay in each nested model's own store until
 * TryGetDataErrorInfoException merges them into one dictionary.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Extensions;

namespace Quaveno.Service.Shared.Common
{
    public abstract class DataValidatingModel : PropertyChangedNotifier, IValidateDataErrorInfo
    {
        public const int DefaultNameMaxLength = 50;

        #region Private members

        private Guid? _uniqueIdentifier;

        /// <summary>
        /// Key for the error store. Two keys match when their Names are equal, or when this key's
        /// localized name is non-blank and equals the other's. For example, ("Max", "Maximum")
        /// matches both ("Max", "") and ("Other", "Maximum").
        /// </summary>
        private class ErrorPropertyDescription : IEquatable<ErrorPropertyDescription>
        {
            public ErrorPropertyDescription(string name, string localizedName = null)
            {
                Name = name;
                LocalizedName = localizedName ?? "";
            }

            public string Name { get; }

            public string LocalizedName { get; }

            public bool Equals(ErrorPropertyDescription other)
            {
                if (other == null)
                {
                    return false;
                }

                if (ReferenceEquals(this, other))
                {
                    return true;
                }

                return other.Name == Name || !string.IsNullOrWhiteSpace(LocalizedName) && other.LocalizedName == LocalizedName;
            }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (ReferenceEquals(this, obj))
                {
                    return true;
                }

                if (obj.GetType() != typeof(ErrorPropertyDescription))
                {
                    return false;
                }

                return Equals((ErrorPropertyDescription) obj);
            }

            public override int GetHashCode()
            {
                // Keys can be equal by Name or by LocalizedName, so all keys share one hash and
                // Equals alone decides a match.
                return 0;
            }
        }

        private ConcurrentDictionary<ErrorPropertyDescription, ICollection<string>> errors;

        /// <summary>
        /// The dictionary is created on first access and reused afterwards, and HasErrors and
        /// ErrorMessages read through it.
        /// </summary>
        private ConcurrentDictionary<ErrorPropertyDescription, ICollection<string>> Errors => errors ??
                                                                                             (errors =
                                                                                                 new
                                                                                                     ConcurrentDictionary
                                                                                                     <ErrorPropertyDescription
                                                                                                     ,
                                                                                                         ICollection<string>>());

        #endregion

        #region IUniqueIdentified Implementation

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>The unique identifier.</value>
        [JsonProperty]
        [Display(AutoGenerateField = false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Guid UniqueIdentifier
        {
            // The first read of an unset identifier creates a new Guid and keeps it, without
            // raising a change notification, and later reads return that same value.
            get { return _uniqueIdentifier ?? (_uniqueIdentifier = Guid.NewGuid()).Value; }
            set
            {
                _uniqueIdentifier = value;
                OnPropertyChanged(nameof(UniqueIdentifier));
            }
        }

        #endregion

        #region IValidateDataErrorInfo Implementation

        [JsonIgnore]
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IEnumerable<string> ErrorMessages
        {
            // Every stored collection is flattened, so the messages of all properties come out as
            // one sequence.
            get { return Errors.SelectMany(o => o.Value); }
        }

        /// <summary>
        /// Appends one message. The lookup key matches an existing entry by name or by localized
        /// name, and the stored key keeps the names it was first added with. A new entry starts as
        /// a one-item list.
        /// </summary>
        public virtual IValidateDataErrorInfo AddError(string propertyName, string propertyNameLocalized, string message)
        {
            ICollection<string> errorMessages;

            if (Errors.TryGetValue(new ErrorPropertyDescription(propertyName, propertyNameLocalized),
                out errorMessages))
            {
                errorMessages.Add(message);
            }
            else
            {
                Errors.TryAdd(new ErrorPropertyDescription(propertyName, propertyNameLocalized), new List<string>
                {
                    message
                });
            }

            // Notifications come after the store change so that handlers reading GetErrors or
            // HasErrors see the new state.
            OnErrorsChanged(propertyName);

            RaiseErrorPropertyCahnges();

            return this;
        }

        private void RaiseErrorPropertyCahnges()
        {
            OnPropertyChanged(nameof(HasErrors));
            OnPropertyChanged(nameof(ErrorMessages));
        }

        /// <summary>
        /// Replaces the whole message set for the property instead of appending. A list copied
        /// from the passed array becomes the stored collection.
        /// </summary>
        public virtual IValidateDataErrorInfo AddErrors(string propertyName, params string[] errorMessages)
        {
            ICollection<string> collection;

            // TryUpdate swaps only the value, so a localized name stored earlier by AddError stays
            // on the key. An empty array stores an empty list, which still makes HasErrors true.
            if (Errors.TryGetValue(new ErrorPropertyDescription(propertyName), out collection))
            {
                Errors.TryUpdate(new ErrorPropertyDescription(propertyName), errorMessages?.ToList(), collection);
            }
            else
            {
                Errors.TryAdd(new ErrorPropertyDescription(propertyName), errorMessages?.ToList());
            }

            OnErrorsChanged(propertyName);

            RaiseErrorPropertyCahnges();

            return this;
        }

        public virtual IValidateDataErrorInfo RemoveErrors(string propertyName)
        {
            ICollection<string> errorMessages;

            // Events are raised only when an entry was actually removed, so an unknown name
            // changes nothing.
            if (Errors.TryRemove(new ErrorPropertyDescription(propertyName), out errorMessages))
            {
                OnErrorsChanged(propertyName);

                RaiseErrorPropertyCahnges();
            }

            return this;
        }

        /// <summary>
        /// Returns this when no messages are found anywhere in the model tree, which lets calls be
        /// chained.
        /// </summary>
        public virtual IValidateDataErrorInfo Throws(Exception innerException = null)
        {
            DataErrorInfoException dataError;

            if (TryGetDataErrorInfoException(out dataError, innerException))
            {
                throw dataError;
            }

            return this;
        }

        /// <summary>
        /// Always yields an exception. With no messages it builds one from the empty dictionary,
        /// and that exception's message is then an empty string.
        /// </summary>
        internal virtual DataErrorInfoException CreateException(Exception innerException = null)
        {
            DataErrorInfoException dataError;

            if (TryGetDataErrorInfoException(out dataError, innerException))
            {
                return dataError;
            }

            return new DataErrorInfoException(GetErrorDictionary(), innerException);
        }

        /// <summary>
        /// The order matters. The model's own messages are snapshotted first and nested models are
        /// merged into that snapshot. Only then are entries without a matching property dropped
        /// from the store, so those entries still appear in this call's exception but are gone for
        /// later calls.
        /// </summary>
        public virtual bool TryGetDataErrorInfoException(out DataErrorInfoException dataError, Exception innerException = null)
        {
            dataError = null;

            var errors = GetErrorDictionary();

            GetPropertiesErrorMessages(errors);

            RemoveErrorsWithoutAssociatedProperty();

            // An empty merged dictionary yields null here, which makes the method return false.
            dataError = DataErrorInfoException.GetException(errors, innerException);

            return dataError != null;
        }

        /// <summary>
        /// A key that gathers one entry gets the stored collection itself, while several entries
        /// are flattened into a new list. For example, ("Max", "") is listed under "Max" and
        /// ("Ref", "Reference") under "Reference".
        /// </summary>
        public IDictionary<string, ICollection<string>> GetErrorDictionary()
        {
            // The display key is the localized name when it is non-blank, and Name otherwise.
            // Entries that share a display key are combined under it.
            return Errors.GroupBy(k => string.IsNullOrWhiteSpace(k.Key.LocalizedName) ? k.Key.Name : k.Key.LocalizedName, v => v.Value)
                .ToDictionary(g => g.Key, g => g.Count() == 1 ? g.First() : g.SelectMany(v => v).ToList());
        }

        /// <summary>
        /// Merges this model's messages into the shared dictionary, then walks the marked
        /// properties to do the same for nested models. When a display key already exists, the old
        /// and new messages are united in a HashSet, so duplicates collapse. When this runs on the
        /// model whose own snapshot seeded the dictionary, every own key takes that path, which
        /// turns ["a", "a"] into {"a"}.
        /// </summary>
        private void GetPropertiesErrorMessages(IDictionary<string, ICollection<string>> errors)
        {
            foreach (var err in GetErrorDictionary())
            {
                if (errors.ContainsKey(err.Key))
                {
                    ICollection<string> dictionaryValues;

                    errors.TryGetValue(err.Key, out dictionaryValues);

                    errors[err.Key] = new HashSet<string>(dictionaryValues.Concat(err.Value));
                }
                else
                {
                    errors.Add(err.Key, err.Value);
                }
            }

            var propertyInfo = GetPropertyInfos(GetType());

            foreach (var nextProperty in propertyInfo)
            {
                // The value is read for every public instance property, whether marked or not.
                var propertyValue = nextProperty.GetValue(this);

                if (nextProperty.GetAttributeFrom<ValidatePropertyAttribute>() != null)
                {
                    var value = propertyValue as DataValidatingModel;

                    if (value != null)
                    {
                        value.GetPropertiesErrorMessages(errors);
                    }
                    else
                    {
                        var collection = propertyValue as IEnumerable<DataValidatingModel>;

                        if (collection != null)
                            foreach (var item in collection)
                            {
                                item.GetPropertiesErrorMessages(errors);
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Returns properties whose getter is public and non-static, inherited ones included; the
        /// setter's visibility does not matter.
        /// </summary>
        private IEnumerable<PropertyInfo> GetPropertyInfos(Type asType)
        {
            return asType.GetRuntimeProperties()
                .Select(propertyInfo => new { propertyInfo, method = propertyInfo.GetMethod })
                .Where(a => a.method != null && a.method.IsPublic && !a.method.IsStatic)
                .Select(a => a.propertyInfo);
        }

        /// <summary>
        /// Stored keys are matched by Name only, so an entry added under a name that is not a
        /// property of the runtime type is discarded with its messages, without raising
        /// ErrorsChanged or change notifications. Keys returns a snapshot, so removing entries
        /// while looping over it is allowed.
        /// </summary>
        protected virtual void RemoveErrorsWithoutAssociatedProperty()
        {
            var names = GetPropertyInfos(GetType()).Select(o => o.Name).ToArray();

            foreach (var name in Errors.Keys)
            {
                if (!names.Contains(name.Name.ToString()))
                {
                    ICollection<string> value;

                    Errors.TryRemove(name, out value);
                }
            }
        }

        /// <summary>
        /// Raised for each store change with the plain property name, even when the entry was keyed
        /// by a localized name.
        /// </summary>
        protected virtual void OnErrorsChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        public virtual IValidateDataErrorInfo ValidateProperties()
        {
            ValidateAsType(GetType());

            return this;
        }

        public virtual IValidateDataErrorInfo ValidatePropertiesAsType<T>()
        {
            ValidateAsType(typeof(T));

            return this;
        }

        /// <summary>
        /// Unknown names and properties without a public instance getter are ignored, and their
        /// stored messages are left untouched.
        /// </summary>
        public virtual IValidateDataErrorInfo ValidateProperty(string propertyName)
        {
            var propertyInfo = GetType().GetRuntimeProperty(propertyName);

            if (propertyInfo == null)
            {
                return this;
            }

            var methodInfo = propertyInfo.GetMethod;

            if (methodInfo != null && methodInfo.IsPublic && !methodInfo.IsStatic)
            {
                ValidateProperty(propertyInfo);
            }

            return this;
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// A null name returns null, and a name with no stored entry returns an empty sequence.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (propertyName == null)
            {
                return null;
            }

            ICollection<string> collection;

            Errors.TryGetValue(new ErrorPropertyDescription(propertyName), out collection);

            return collection ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// True whenever any entry exists, including one whose message list is empty.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HasErrors => Errors.Any();

        #endregion

        #region Methods

        /// <summary>
        /// Validator runs the data-annotation attributes of this one property against its current
        /// value. Nested models of a marked property validate themselves into their own stores, not
        /// into this one. A failure replaces the property's stored messages with the new ones, and
        /// a success removes the entry, including messages that were added by hand through
        /// AddError.
        /// </summary>
        protected virtual void ValidateProperty(PropertyInfo propertyInfo)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            var propertyValue = propertyInfo.GetValue(this);

            var validationContext = new ValidationContext(this)
            {
                MemberName = propertyInfo.Name
            };

            var results = new List<ValidationResult>();

            var isValid = Validator.TryValidateProperty(propertyValue, validationContext, results);

            if (propertyInfo.GetAttributeFrom<ValidatePropertyAttribute>() != null)
            {
                var value = propertyValue as DataValidatingModel;

                if (value != null)
                {
                    value.ValidateProperties();
                }
                else
                {
                    var collection = propertyValue as IEnumerable<DataValidatingModel>;

                    if (collection != null)
                        foreach (var item in collection)
                        {
                            item.ValidateProperties();
                        }
                }
            }

            if (!isValid && results.Any())
            {
                var errorMessages = results.Select(result => result.ErrorMessage).ToArray();

                AddErrors(propertyInfo.Name, errorMessages);
            }
            else
            {
                RemoveErrors(propertyInfo.Name);
            }
        }

        /// <summary>
        /// Does nothing when the instance is not an asType. Otherwise only the properties visible
        /// on asType (those declared on it and on its bases) are validated, so
        /// ValidatePropertiesAsType of a base type skips properties that subclasses add.
        /// </summary>
        private void ValidateAsType(Type asType)
        {
            if (!asType.GetTypeInfo().IsAssignableFrom(GetType().GetTypeInfo()))
            {
                return;
            }

            var properties = GetPropertyInfos(asType);

            foreach (var property in properties)
            {
                ValidateProperty(property);
            }
        }

        private new DataValidatingModel MemberwiseClone()
        {
            return (DataValidatingModel) base.MemberwiseClone();
        }

        #endregion
    }
}
