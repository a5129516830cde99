/*
 * Groups tag dictionary entries into four read-only sets (out, manual, automatic and cascade) that
 * derived types assign through protected setters and that travel as data contract members.
 * GetAllEntries joins the sets into one list, and the duplicate check builds on that list.
 * Contains probes each set in turn, so all four sets must be assigned before any method is called.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Extensions;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// This class represent a collection of <see cref="CpaTagDictionaryEntry"/> entries for usage in the CPA
    /// </summary>
    [DataContract]
    [KnownType(typeof(CpaTagDictionary))]
    [KnownType(typeof(CpaTagsAggregatedDictionary))]
    public abstract class AbstractCpaTagDictionary : ICpaTagDictionary
    {

        #region Properties

        [DataMember]
        public ReadOnlyCollection<CpaTagDictionaryEntry> OutEntries { get; protected set; }

        [DataMember]
        public ReadOnlyCollection<CpaTagDictionaryEntry> ManualEntries { get; protected set; }

        [DataMember]
        public ReadOnlyCollection<CpaTagDictionaryEntry> AutomaticEntries { get; protected set; }

        [DataMember]
        public ReadOnlyCollection<CpaTagDictionaryEntry> CascadeEntries { get; protected set; }
        #endregion Properties

        #region Methods

        public ReadOnlyCollection<CpaTagDictionaryEntry> GetAllEntries()
        {
            // Joins the sets in a fixed order (out, manual, automatic, cascade) into a new list on
            // each call, so a later reassignment of any set does not change a list already
            // returned.
            return new ReadOnlyCollection<CpaTagDictionaryEntry>(OutEntries.Concat(ManualEntries).Concat(AutomaticEntries).Concat(CascadeEntries).ToList());
        }

        /// <summary>
        /// Checks whether this tag dictionary contains duplicate key strings
        /// </summary>
        public bool HasDuplicateStrings()
        {
            // Duplicates across sets count too: with five entries where one string sits in both
            // out and manual, 5 differs from 4 distinct strings and the result is true.
            return GetAllEntries().Count != GetAllEntries().Select(e => e.StringValue).Distinct().Count();
        }

        public bool Contains(string stringValue)
        {
            // Each set is probed with an entry made by its own factory, and the first hit skips
            // the later sets.
            return OutEntries.Contains(CpaTagDictionaryEntry.NewOut(stringValue)) ||
                   ManualEntries.Contains(CpaTagDictionaryEntry.NewManual(stringValue)) ||
                   AutomaticEntries.Contains(CpaTagDictionaryEntry.NewAutomatic(stringValue)) ||
                   CascadeEntries.Contains(CpaTagDictionaryEntry.NewCascade(stringValue));
        }

        #endregion Methods
    }
}
