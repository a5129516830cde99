/*
 * Joins the items of a sequence into one display string. Each item may first pass through
 * ItemValueConverter, then have one property read by reflection, and is then formatted with the
 * binding culture. The pieces are joined with Separator, Prefix is put in front, and Uppercase
 * sets the case of the whole result. A binding parameter, when given, names the property in place
 * of ItemProperty.
 */
using Quaveno.Shared.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Ralronix.Domain.Common;

namespace Quaveno.Mobile.Forms.Core
{
    public class EnumerableToStringConverter : ConverterBase<IEnumerable, string>
    {
        private string _separator;
        private string _itemProperty;
        private string _prefix;
        private bool? _uppercase;
        private IValueConverter _itemValueConverter;

        public string Separator
        {
            get { return _separator; }
            set
            {
                if (string.Equals(_separator, value))
                    return;

                _separator = value;
                OnPropertyChanged(nameof(Separator));
            }
        }

        public string ItemProperty
        {
            get { return _itemProperty; }
            set
            {
                if (string.Equals(_itemProperty, value))
                    return;

                _itemProperty = value;
                OnPropertyChanged(nameof(ItemProperty));
            }
        }
        public string Prefix
        {
            get { return _prefix; }
            set
            {
                if (string.Equals(_prefix, value))
                    return;

                _prefix = value;
                OnPropertyChanged(nameof(Prefix));
            }
        }
        public bool? Uppercase
        {
            get { return _uppercase; }
            set
            {
                if (_uppercase == value)
                    return;

                _uppercase = value;
                OnPropertyChanged(nameof(Uppercase));
            }
        }

        public IValueConverter ItemValueConverter
        {
            get { return _itemValueConverter; }
            set {
                if (Equals(_itemValueConverter, value))
                    return;

                _itemValueConverter = value;
                OnPropertyChanged(nameof(ItemValueConverter));
            }
        }
        public override string Convert(IEnumerable list, Type targetType, object propertySelection, CultureInfo culture)
        {
            // When IsNullOrEmpty holds, the result is an empty string, and Prefix and the case
            // setting are not applied.
            if (list.IsNullOrEmpty())
                return "";

            List<string> strings = new List<string>();

            // A non-null binding parameter wins over ItemProperty. A null or whitespace name means
            // items are formatted as they are.
            string propertyName = (propertySelection ?? ItemProperty)?.ToString();
            // The getter starts as the identity, so with no property name each item is formatted
            // directly.
            Func<object, object> getter = a => a;
            if (!string.IsNullOrWhiteSpace(propertyName))
            {
                // The property is looked up on the first item's runtime type only (after the item
                // converter, if any) and is declared-only, so inherited properties are not found
                // and mixed item types may fail in GetValue.
                object firstItem = list.Cast<object>().First();
                if (ItemValueConverter != null)
                    firstItem = ItemValueConverter.Convert(firstItem, typeof(string), propertySelection, culture);
                PropertyInfo info = firstItem.GetType().GetTypeInfo()
                                                                                .GetDeclaredProperty(propertyName);
                // The message names the binding's target type, not the item type that was
                // searched.
                if (info == null)
                    throw new DevDomainException($"Specified Property name {propertyName} for type {targetType} not found");

                getter = info.GetValue;
            }
            
            if (ItemValueConverter != null)
            {
                // The current getter is copied into a local so the new lambda calls the property
                // reader; capturing getter itself would make the lambda call itself without end.
                // The converter runs first and the property is read from its output, matching how
                // the property was looked up above.
                var propertyGetter = getter;

                getter = obj => propertyGetter(
                            ItemValueConverter.Convert(obj, typeof(string), propertySelection, culture));
            }

            foreach (object item in list)
            {
                // Formatting with the binding culture applies its number and date conventions. A
                // null result becomes an empty piece, so separators still surround it.
                strings.Add(string.Format(culture, "{0}", getter(item)));
            }
            // A null Separator concatenates the pieces with nothing between them.
            string conversion = string.Join(Separator ?? "", strings);

            conversion = Prefix + conversion;
            
            // Null keeps the case, false lowercases and true uppercases, both with the current
            // culture, and Prefix is included. Items a and b with Separator ", ", Prefix "Tags: "
            // and Uppercase true give "TAGS: A, B".
            return !Uppercase.HasValue ? conversion :
                    (!Uppercase.Value ? conversion.ToLower() : conversion.ToUpper());

        }
    }
}
