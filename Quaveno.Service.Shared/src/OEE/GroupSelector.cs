/*
 * Holds six on/off flags, one for each production variable type, and exposes them as a set through
 * Types. A new selector has every flag true, so it selects all six types until told otherwise.
 * Reading Types builds the set from the flags, and assigning Types rewrites all six flags from the
 * given collection, so the two views always agree.
 */
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.OEE
{
    public class GroupSelector
    {
        public IEnumerable<Enums.MPA_ProductionVariableType> Types { 
            // This getter is an iterator, so the flags are read when the result is enumerated, not
            // when Types is read. It always yields in the fixed order Output, Control, Internal,
            // Consumption, Input, Environmental, whatever order was assigned.
            get
            {
                if (Output){ yield return Enums.MPA_ProductionVariableType.Output; }
                if (Control) { yield return Enums.MPA_ProductionVariableType.Control; }
                if (Internal) { yield return Enums.MPA_ProductionVariableType.Internal; }
                if (Consumption) { yield return Enums.MPA_ProductionVariableType.Consumption; }
                if (Input) { yield return Enums.MPA_ProductionVariableType.Input; }
                if (Environmental) { yield return Enums.MPA_ProductionVariableType.Environmental; }
            }
            set
            {
                // A null value counts as empty and clears all six flags. Duplicates change
                // nothing, and types other than these six are ignored. For example, assigning
                // [Input, Output] sets those two flags to true and the other four to false, and
                // reading Types back yields Output and then Input.
                var types = value ?? new Enums.MPA_ProductionVariableType[0];
                Output = types.Contains(Enums.MPA_ProductionVariableType.Output);
                Control = types.Contains(Enums.MPA_ProductionVariableType.Control);
                Internal = types.Contains(Enums.MPA_ProductionVariableType.Internal);
                Consumption = types.Contains(Enums.MPA_ProductionVariableType.Consumption);
                Input = types.Contains(Enums.MPA_ProductionVariableType.Input);
                Environmental = types.Contains(Enums.MPA_ProductionVariableType.Environmental);
            }
        }
        /// <summary>
        /// Every flag defaults to true, so any flag left unset stays selected.
        /// </summary>
        public bool Output { get; set; } = true;
        public bool Control { get; set; } = true;
        public bool Internal { get; set; } = true;
        public bool Consumption { get; set; } = true;
        public bool Input { get; set; } = true;
        public bool Environmental { get; set; } = true;
    }
}
