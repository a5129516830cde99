/*
 * Five optional readings that can be mapped as a group from one range to another and walked in
 * order with foreach.
 */
using Quaveno.Service.Shared.Extensions;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    using Abstraction;

    [DataContract]
    public class InstrumentMeasurementValues
    {
        [DataMember]
        public decimal? First { get; set; }
        [DataMember]
        public decimal? Second { get; set; }
        [DataMember]
        public decimal? Third { get; set; }
        [DataMember]
        public decimal? Fourth { get; set; }
        [DataMember]
        public decimal? Fifth { get; set; }

        public static TValues Calculate<TValues>(TValues values, InstrumentRange master, InstrumentRange slave) where TValues : InstrumentMeasurementValues, new()
        {
            // Missing ranges give an all-null result; a null values argument is replaced by an
            // empty one, so every output is null rather than throwing.
            if (master == null || slave == null) return new TValues();

            decimal? convert(decimal? value) => master.Calculate(slave, value);

            if (values == null) values = new TValues();

            // A new instance is returned and the input is not changed; any null reading, or a
            // master range of zero width, maps to null.
            var o = new TValues {
                First = convert(values.First),
                Second = convert(values.Second),
                Third = convert(values.Third),
                Fourth = convert(values.Fourth),
                Fifth = convert(values.Fifth),
            };

            return o;
        }

        public IEnumerator<decimal?> GetEnumerator()
        {
            yield return First;
            yield return Second;
            yield return Third;
            yield return Fourth;
            yield return Fifth;
        }
    }
}
