using System.Collections.ObjectModel;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    ///     The dictionary of tag strings that CPA is able to read.
    /// </summary>
    public interface ICpaTagDictionary
    {
        /// <summary>
        /// Gets a read-only collection containing all CPA tag dictionary entries.
        /// </summary>
        /// <returns>They are returned in the order they were added to the dictionary.</returns>
        ReadOnlyCollection<CpaTagDictionaryEntry> GetAllEntries();

        /// <summary>
        /// Gets the CPA tag dictionary entries that can be used for the automatic control mode.
        /// </summary>
        ReadOnlyCollection<CpaTagDictionaryEntry> AutomaticEntries { get; }

        /// <summary>
        /// Gets the CPA tag dictionary entries that can be used for the cascade control mode.
        /// </summary>
        ReadOnlyCollection<CpaTagDictionaryEntry> CascadeEntries { get; }

        /// <summary>
        /// Gets the CPA tag dictionary entries that can be used for the manual control mode.
        /// </summary>
        ReadOnlyCollection<CpaTagDictionaryEntry> ManualEntries { get; }

        /// <summary>
        /// Gets the CPA tag dictionary entries that can be used for the out of service control mode.
        /// </summary>
        ReadOnlyCollection<CpaTagDictionaryEntry> OutEntries { get; }

        /// <summary>
        /// Tells if any strings occurs twice in the dictionary.
        /// </summary>
        bool HasDuplicateStrings();

        /// <summary>
        /// Tells if the dictionary contains the given string.
        /// </summary>
        bool Contains(string stringValue);
    }
}
