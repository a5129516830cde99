using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology.Abstraction
{
    /// <summary>
    /// Range defined by two limits; the limits may be in either order, giving a negative width.
    /// </summary>
    [DataContract]
    public abstract class InstrumentRange
    {
        [Required]
        [DataMember]
        public decimal UpperLimit { get; set; }

        [Required]
        [DataMember]
        public decimal LowerLimit { get; set; }

        /// <summary>
        /// Implicit width conversion; a null range counts as zero width, so validation sees it as
        /// invalid.
        /// </summary>
        public static implicit operator decimal(InstrumentRange range) => range == null ? decimal.Zero : range.UpperLimit - range.LowerLimit;

        /// <summary>
        /// Calcola un valore in base a due risoluzioni utilizzando la <see href="https://it.wikipedia.org/wiki/Interpolazione_lineare">interpolazione lineare</see>.
        /// </summary>
        /// <param name="slave">Risoluzione slave.</param>
        /// <param name="value">Valore da convertire.</param>
        /// <returns>Il valore convertito.</returns>
        public decimal? Calculate(InstrumentRange slave, decimal? value) => Calculate(this, slave, value);

        public static decimal? Calculate(InstrumentRange master, InstrumentRange slave, decimal? value)
        {
            // A null range on either side yields null for the value rather than an exception.
            if (master == null || slave == null) return default;

            // Interpolazione lineare.
            // https://it.wikipedia.org/wiki/Interpolazione_lineare

            // x = input valore master
            // x1 = master range lower
            // x2 = master range upper
            // y = uscita valore slave
            // y1 = slave range lower
            // y2 = slave range upper

            var x1 = master?.LowerLimit ?? decimal.Zero;
            // The null-conditional fallbacks never apply here, since nulls were already rejected
            // above.
            var x2 = master?.UpperLimit ?? decimal.Zero;

            var y1 = slave?.LowerLimit ?? decimal.Zero;
            var y2 = slave?.UpperLimit ?? decimal.Zero;

            // y = (x - x1) * ((y2 - y1) / (x2 - x1)) + y1

            return Calculate(x1, x2, y1, y2, value);
        }

        /// <summary>
        /// Linear map y = (x - x1) * (y2 - y1) / (x2 - x1) + y1; with x 0..10 to y 4..20, x = 2.5
        /// gives 8.
        /// </summary>
        public static decimal? Calculate(decimal x1, decimal x2, decimal y1, decimal y2, decimal? value)
        {
            decimal? convert()
            {
                var d1 = x2 - x1;
                var d2 = y2 - y1;

                // A null reading or zero input width returns null, so there is no division by
                // zero; values outside x1..x2 extrapolate.
                if (value == null || d1 == decimal.Zero) return null;

                // Compute value inside [x1, x2] range.
                var i = value - x1;

                // Get slave rate
                var r = d2 / d1;

                // Get slave value inside [y1, y2] range.
                var v = i * r;

                // Shift by the slave lower limit.
                var o = v + y1;

                // Returns computed value.
                return o;
            }

            return convert();
        }
    }
}
