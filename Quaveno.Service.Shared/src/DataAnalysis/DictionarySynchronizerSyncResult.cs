/*
 * Holds a synchronization outcome, read-only from outside: the values to insert, the values to
 * update, and the four category floats chosen for them.
 */
namespace Quaveno.Service.Shared.DataAnalysis
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Quaveno.Service.Shared.Configuration.DiscreteValues;

    public class DictionarySynchronizerSyncResult
    {
        public ReadOnlyCollection<TagDiscreteValue> DictionaryValuesToAdd { get; private set; }

        public ReadOnlyCollection<TagDiscreteValue> DictionaryValuesToUpdate { get; private set; }

        public float CurrentOutValue { get; private set; }

        public float CurrentManualValue { get; private set; }

        public float CurrentAutoValue { get; private set; }

        public float CurrentCascadeValue { get; private set; }

        /// <summary>
        /// True only when both lists are empty. In a Synchronize result, each new dictionary entry
        /// lands in exactly one list, so this holds only when the new dictionary has no entries.
        /// </summary>
        public bool IsAlreadySynchronized =>
            !this.DictionaryValuesToAdd.Any()
            && !this.DictionaryValuesToUpdate.Any();

        /// <summary>
        /// The floats are stored before the null checks. The lists are wrapped, not copied, so
        /// later changes to the passed lists show through the read-only views.
        /// </summary>
        public DictionarySynchronizerSyncResult(IList<TagDiscreteValue> dictionaryValuesToAdd, IList<TagDiscreteValue> dictionaryValuesToUpdate, float currentOutValue, float currentManualValue, float currentAutoValue, float currentCascadeValue)
        {
            this.CurrentOutValue = currentOutValue;
            this.CurrentManualValue = currentManualValue;
            this.CurrentAutoValue = currentAutoValue;
            this.CurrentCascadeValue = currentCascadeValue;

            if (dictionaryValuesToAdd == null) throw new ArgumentNullException(nameof(dictionaryValuesToAdd));
            this.DictionaryValuesToAdd = new ReadOnlyCollection<TagDiscreteValue>(dictionaryValuesToAdd);

            if (dictionaryValuesToUpdate == null) throw new ArgumentNullException(nameof(dictionaryValuesToUpdate));
            this.DictionaryValuesToUpdate = new ReadOnlyCollection<TagDiscreteValue>(dictionaryValuesToUpdate);
        }
    }
}
