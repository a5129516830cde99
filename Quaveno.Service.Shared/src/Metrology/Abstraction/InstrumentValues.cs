/*
 * Holds five optional decimal instrument readings and converts them from one instrument range to
 * another. Calculate passes each slot through master.Calculate(slave, value) and returns the
 * results in a new T, leaving the input object unchanged.
 */
namespace Quaveno.Service.Shared.Metrology.Abstraction
{
    using System;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;

    [DataContract]
    [JsonObject]
    public class InstrumentValues : InstrumentValues<decimal?>
    {
        [DataMember]
        public override decimal? First { get; set; }

        [DataMember]
        public override decimal? Second { get; set; }

        [DataMember]
        public override decimal? Third { get; set; }

        [DataMember]
        public override decimal? Fourth { get; set; }

        [DataMember]
        public override decimal? Fifth { get; set; }

        public static T Calculate<T>(T values, InstrumentRange master, InstrumentRange slave) where T : InstrumentValues, new()
        {
            // With either range missing, the result is a fresh T rather than the input values.
            if (master == null || slave == null) return new T();

            Func<decimal?, decimal?> calculate = v => master.Calculate(slave, v);

            // A null input is replaced by new T(), so the conversion runs on that object's slots
            // instead of throwing.
            values = values ?? new T();

            return new T
            {
                First = calculate(values.First),
                Second = calculate(values.Second),
                Third = calculate(values.Third),
                Fourth = calculate(values.Fourth),
                Fifth = calculate(values.Fifth),
            };
        }
    }
}
