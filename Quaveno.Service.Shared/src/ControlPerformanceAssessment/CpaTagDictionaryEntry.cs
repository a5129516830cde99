using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Tag dictionary entry class.
    /// </summary>
    [DataContract]
    public sealed class CpaTagDictionaryEntry : IEquatable<CpaTagDictionaryEntry>
    {
        /// <summary>
        /// Entry type.
        /// </summary>
        [DataMember]
        public TagDictionaryType Type { get; private set; }

        /// <summary>
        /// String value of the entry.
        /// </summary>
        [DataMember]
        public string StringValue { get; private set; }

        /// <summary>
        /// Creates a tag dictionary entry.
        /// </summary>
        private static CpaTagDictionaryEntry NewEntry(TagDictionaryType type, string stringValue)
        {
            // Type and StringValue have private setters, so an entry cannot be changed after a
            // factory method creates it.
            return new CpaTagDictionaryEntry { Type = type, StringValue = stringValue };
        }

        /// <summary>
        /// New Out tag dictionary entry.
        /// </summary>
        public static CpaTagDictionaryEntry NewOut(string stringValue)
        {
            // Each factory method fixes the entry type for its mode, so the caller only supplies
            // the text.
            return NewEntry(TagDictionaryType.Out, stringValue);
        }

        /// <summary>
        /// New Manual tag dictionary entry.
        /// </summary>
        public static CpaTagDictionaryEntry NewManual(string stringValue)
        {
            return NewEntry(TagDictionaryType.Manual, stringValue);
        }

        /// <summary>
        /// New Automatic tag dictionary entry.
        /// </summary>
        public static CpaTagDictionaryEntry NewAutomatic(string stringValue)
        {
            return NewEntry(TagDictionaryType.Automatic, stringValue);
        }

        /// <summary>
        /// New Cascade tag dictionary entry.
        /// </summary>
        public static CpaTagDictionaryEntry NewCascade(string stringValue)
        {
            return NewEntry(TagDictionaryType.Cascade, stringValue);
        }

        /// <summary>
        /// Equals to method.
        /// </summary>
        /// <param name="other">Other object to compare.</param>
        public bool Equals(CpaTagDictionaryEntry other)
        {
            // Two entries are equal only when both type and text match; the same text under
            // different modes is not equal. The text comparison is ordinal and case-sensitive, and
            // two null texts count as equal. Object.Equals and GetHashCode are not overridden, so
            // hash-based collections and the untyped Equals still compare by reference.
            return other != null && other.Type == this.Type && other.StringValue == this.StringValue;
        }
    }
}
