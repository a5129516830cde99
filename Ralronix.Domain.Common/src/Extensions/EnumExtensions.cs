using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using GalraTec;
using System;

namespace Ralronix.Domain.Common.Extensions
{
    /// <summary>
    /// More enum extensions
    /// </summary>
    // ReSharper disable once UnusedMember.Global
    public static class EnumExtensions
    {
        /// <summary>
        /// Gets the Display.ShortName property value for a flag in an enum
        /// or returns the default value if no DisplayAttribute was specified
        /// or returns the localized toString if the property is empty
        /// If ResourceType is not specified tries to magically localize the value
        /// </summary>
        /// <param name="enum"> requires the this otherwise it's not an extension </param>
        /// <param name="default"> default value </param>
        /// <returns></returns>
        public static string GetShortNameDisplay(this Enum @enum, string @default = "") =>
            @enum.GetDisplayProperty(display => display.GetShortName(), @default);

        /// <summary>
        /// Gets the Display.Description property value for a flag in an enum
        /// or returns the default value if no DisplayAttribute was specified
        /// or returns the localized toString if the property is empty
        /// If ResourceType is not specified tries to magically localize the value
        /// </summary>
        /// <param name="enum"> requires the this otherwise it's not an extension </param>
        /// <param name="default"> default value </param>
        /// <returns></returns>
        public static string GetDescriptionDisplay(this Enum @enum, string @default = "") =>
            @enum.GetDisplayProperty(display => display.GetDescription(), @default);

        /// <summary>
        /// Gets the Display.Name property value for a flag in an enum
        /// or returns the default value if no DisplayAttribute was specified
        /// or returns the localized toString if the property is empty
        /// If ResourceType is not specified tries to magically localize the value
        /// </summary>
        /// <param name="enum"> requires the this otherwise it's not an extension </param>
        /// <param name="default"> default value </param>
        /// <returns></returns>
        public static string GetNameDisplay(this Enum @enum, string @default = "") =>
            @enum.GetDisplayProperty(display => display.GetName(), @default);

        /// <summary>
        /// Gets the Display.GroupName property value for a flag in an enum
        /// or returns the default value if no DisplayAttribute was specified
        /// or returns the localized toString if the property is empty
        /// If ResourceType is not specified tries to magically localize the value
        /// </summary>
        /// <param name="enum"> requires the this otherwise it's not an extension </param>
        /// <param name="default"> default value </param>
        /// <returns></returns>
        public static string GetGroupNameDisplay(this Enum @enum, string @default = "") =>
            @enum.GetDisplayProperty(display => display.GetGroupName(), @default);


        /// <summary>
        /// Returns null when the member carries no attribute of type T. A combined flag value like
        /// "A, B" names no member, so GetMember returns an empty array and indexing it throws.
        /// </summary>
        public static T GetAttributeOfType<T>(this Enum enumVal) where T : Attribute
        {
            var type = enumVal.GetType();
            var memInfo = type.GetMember(enumVal.ToString());
            var attributes = memInfo[0].GetCustomAttributes(typeof(T), false);
            return (attributes.Length == 0) ? default : (T)attributes[0];
        }

        /// <summary>
        /// Gets a property from the DisplayAttribute and handles if the second String property in DisplayAttribute is defined
        /// the second property to be interpreted as a resource lookup like the first one
        /// </summary>
        /// <typeparam name="T">output type</typeparam>
        /// <param name="enum"> requires the this otherwise it's not an extension </param>
        /// <param name="getter">Getter from the DisplayAttribute</param>
        /// <param name="default">Default value</param>
        /// <returns>The localized value if possible or the fallback/default value</returns>
        public static T GetDisplayProperty<T>(this Enum @enum, Func<DisplayAttribute, T> getter, T @default = default)
        {
            // A null enum yields the default and never reaches the localizer.
            if (@enum == null) return @default;
            // For a combined flag value this is a comma-separated list, so GetField finds nothing
            // and the caller's default comes back.
            var str = Convert.ToString(@enum);
            try
            {
                var type = @enum.GetType();
                var memInfo = type.GetField(str);
                var display = memInfo?.GetCustomAttribute<DisplayAttribute>();
                if (display is null) return @default;
                var output = getter(display);
                // Non-string outputs such as Order are returned as the getter gave them, with no
                // localization.
                if (typeof(T) != typeof(string)) return output;
                var outputString = output as string;
                // An empty or whitespace property falls back to the localized member name. For
                // example, Name = "" on member Active looks up "Active".
                if (string.IsNullOrWhiteSpace(outputString))
                {
                    outputString = GalraTec.Utils.TryLocalize(str);
                }
                else if (display.ResourceType == null)
                {
                    outputString = GalraTec.Utils.TryLocalize(outputString);
                }

                return (T)(object)outputString;
            }
            catch
            {
                // The getters throw when a ResourceType lacks the key. A string result then falls
                // back to the localized member name instead of the default.
                if (typeof(T) == typeof(string)) return (T)(object)GalraTec.Utils.TryLocalize(str);
                return default;
            }
        }

        /// <summary>
        /// Gets the Description property value for a flag in an enum
        /// or returns the DisplayAttribute's Description property value if no DescriptionAttribute was specified
        /// or returns the toString if no DisplayAttribute was specified
        /// attempts localization either way
        /// </summary>
        /// <param name="enum"> requires the this otherwise it's not an extension </param>
        /// <returns></returns>
        public static string GetDescription(this Enum @enum)
        {
            // Null gives an empty string rather than the default used by GetDisplayProperty.
            if (@enum == null) return "";
            var str = Convert.ToString(@enum);
            try
            {
                var type = @enum.GetType();
                var memInfo = type.GetField(str);
                // DescriptionAttribute takes precedence over DisplayAttribute when both are
                // present.
                string output = memInfo?.GetCustomAttribute<DescriptionAttribute>()?.Description;
                if (!string.IsNullOrWhiteSpace(output)) return output;
                var display = memInfo?.GetCustomAttribute<DisplayAttribute>();
                output = display?.GetDescription();
                // Only null falls through to Name; an empty Description stays empty and is caught
                // by the whitespace check below.
                if (output == null)
                {
                    output = display?.GetName();
                }

                // A DescriptionAttribute text is returned as is, with no localization. Only the
                // member-name fallback goes through TryLocalize.
                return string.IsNullOrWhiteSpace(output) ? GalraTec.Utils.TryLocalize(str) : output;
            }
            catch
            {
                // On failure the raw member name is returned, not localized.
                return str;
            }
        }

        /// <summary>
        /// Gets <see cref="EnumExtensions.GetDescription(Enum)"/> value for the given flags or values in an enum.
        /// </summary>
        /// <returns>localized values</returns>
        public static IEnumerable<string> GetDescriptions(this Enum @enum) => Enum.GetValues(@enum.GetType())
            .Cast<Enum>()
            .Where(IsFlagged)
            .Where(@enum.Has)
            .Select(GetDescription);

        /// <summary>
        /// Gets <see cref="EnumExtensions.GetNameDisplay(Enum, string)"/> value for the all values in an enum.
        /// </summary>
        /// <returns>localized values</returns>
        public static IEnumerable<string> GetDisplayNames(this Enum @enum) => Enum.GetValues(@enum.GetType())
            .Cast<Enum>()
            .Select(x => x.GetNameDisplay());

        /// <summary>
        /// Returns null when there is no DisplayAttribute or no Order is set. A null enum throws
        /// inside the try and also gives null.
        /// </summary>
        public static int? GetOrder(this Enum @enum)
        {
            try
            {
                var type = @enum.GetType();
                var memInfo = type.GetField(@enum.ToString());
                var display = memInfo?.GetCustomAttribute<DisplayAttribute>();
                return display?.GetOrder();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null when AutoGenerateField is not set, as well as when no DisplayAttribute
        /// exists.
        /// </summary>
        public static bool? GetAutoGenerateField(this Enum @enum)
        {
            try
            {
                var type = @enum.GetType();
                var memInfo = type.GetField(@enum.ToString());
                var display = memInfo?.GetCustomAttribute<DisplayAttribute>();
                return display?.GetAutoGenerateField();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true if the given flag has been added to an enum object.
        /// </summary>
        /// <returns>true if flag has been added to the enum.</returns>
        public static bool Has<T>(this Enum @enum, T value)
        {
            try
            {
                // The casts to int throw for enums whose underlying type is not int, such as long
                // or byte; that case returns false instead. A value of 0 is always contained,
                // since x & 0 == 0.
                return ((int)(object)@enum & (int)(object)value) ==
                       (int)(object)value;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Returns true if the given integer is represented
        /// in the enumeration.
        /// </summary>
        /// <param name="value">Integer value to search for.</param>
        /// <returns>True if integer value is represented in enumeration.</returns>
        public static bool IsValueDefined(Type enumType, int value) =>
            enumType.IsEnum && Enum.GetValues(enumType).Cast<Enum>().Any(@enum => Convert.ToInt32(@enum) == value);

        /// <summary>
        /// Returns true if the enumeration equals <paramref name="value"/>.
        /// </summary>
        /// <param name="value">value to compare with</param>
        /// <returns>true if enumeration is specified flag(s) <paramref name="value"/>, false if not.</returns>
        public static bool Is<T>(this Enum @enum, T value)
        {
            try
            {
                // Compares the underlying int values only, so members of different enum types with
                // equal numbers count as equal.
                return (int)(object)@enum == (int)(object)value;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true if the given enum instance is a flag (value > 0) and has at least one bit set.
        /// </summary>
        /// <param name="enum">The instance of the enum to verify.</param>
        /// <returns>true if the flag has at least one bit set</returns>
        public static bool IsFlagged(this Enum @enum)
        {
            // Zero and negative values count as not flagged. GetDescriptions relies on this to
            // skip a None = 0 member, which Has would otherwise always match.
            return (int)(object)@enum > 0;
        }


        /// <summary>
        /// Appends the value to the existing flagged enum object.
        /// </summary>
        /// <param name="value">flag to add</param>
        /// <returns>the updated enum (this + <paramref name="value"/>)</returns>
        /// <exception cref="System.ArgumentException">thrown if enumeration or <paramref name="value"/> is null, is not a flag or is not of the same type</exception>
        public static T Add<T>(this Enum @enum, T value)
        {
            try
            {
                // Unboxing to int throws for non-int enums; that surfaces as ArgumentException.
                // The result is cast to T, so T must be the enum type itself.
                return (T)(object)((int)(object)@enum | (int)(object)value);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(
                    string.Format("Could not append value from enumerated type '{0}'.",
                        typeof(T).Name), ex);
            }
        }


        /// <summary>
        /// Removes the value to the existing flagged enum object.
        /// </summary>
        /// <param name="value">Flag(s) to remove</param>
        /// <returns>the updated enum (this - <paramref name="value"/>)</returns>
        /// <exception cref="System.ArgumentException">thrown if enumeration or <paramref name="value"/> is null or the <paramref name="value"/> is not a flag</exception>
        public static T Remove<T>(this Enum @enum, T value)
        {
            try
            {
                // Clears every bit of value. For example, 0b0111 with 0b0010 removed gives 0b0101.
                return (T)(object)((int)(object)@enum & ~(int)(object)value);
            }
            catch (Exception ex)
            {
                throw new ArgumentException(
                    string.Format("Could not remove value from enumerated type '{0}'.",
                        typeof(T).Name), ex);
            }
        }

        /// <summary>
        /// Gets specified attribute by attribute typecode from the specified enum case object; returns null if attribute is not found, enumReference is null or if the enum case object has no attribute by specified attribute type code
        /// </summary>
        public static AttributeT GetAttribute<AttributeT>(this Enum @enum) where AttributeT : Attribute
        {
            // A null enum returns null instead of throwing.
            if (@enum == null)
            {
                return default;
            }

            string name = Convert.ToString(@enum);

            Type enumType = @enum.GetType();

            // Combined flag values have no matching field, so the result is null.
            FieldInfo fi = enumType.GetField(name);
            return fi == null ? default : fi.GetCustomAttribute<AttributeT>();
        }

        /// <summary>
        /// Returns true if /reference is to one of the references passed in.
        /// </summary>
        /// <returns>Returns true if /reference is to one of the references passed in.</returns>
        public static bool IsOneOf<T>(this T @enum, params T[] options)
            => options.Contains(@enum);
    }
}
