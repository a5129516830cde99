namespace Quaveno.Service.Shared.Metrology.Extensions
{
    using Abstraction;

    /// <summary>
    /// Extension form of InstrumentValues.Calculate so a values object converts itself.
    /// </summary>
    public static class InstrumentValuesExtensions
    {
        /// <summary>
        /// Calcola, considerata la definizione dei range di input e output, le misure di uscita.
        /// </summary>
        /// <typeparam name="TValue">Tipo da restituire.</typeparam>
        /// <param name="o">La misura di input.</param>
        /// <param name="master">Range di input.</param>
        /// <param name="slave">Range di output.</param>
        public static TValue Calculate<TValue>(this TValue o, InstrumentRange master, InstrumentRange slave) where TValue : InstrumentValues, new() => InstrumentValues.Calculate(o, master, slave);
    }
}
