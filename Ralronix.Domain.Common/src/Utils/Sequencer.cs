using System;
using System.Collections.Generic;

namespace Ralronix.Domain.Common.Utils
{
    public static class Sequencer
    {
        /// <summary>
        /// Creates an <see cref="IEnumerable{T}"/> sequence
        /// </summary>
        /// <typeparam name="T">Type of objects enumerated by <see cref="IEnumerable{T}"/></typeparam>
        /// <param name="start">The start value, the first value in the sequence</param>
        /// <param name="next">Next element in sequence, based on the previous value</param>
        /// <returns>A sequence, given the provided parameters</returns>
        public static IEnumerable<T> Create<T>(T start, Func<T, T> next)
        {
            // This sequence never ends, so bound it with Take or TakeWhile before calling ToList
            // or Count, or looping without a break.
            var value = start;
            // infinite loop, value is returned before calculating next on first iteration
            for (;;)
            {
                yield return value;
                // next runs only when the following element is requested, so Take(n) calls it n -
                // 1 times.
                value = next(value);
            }
        }

        /// <summary>
        /// Creates an <see cref="IEnumerable{T}"/> sequence
        /// </summary>
        /// <typeparam name="T">Type of objects enumerated by <see cref="IEnumerable{T}"/></typeparam>
        /// <param name="start">The start value, the first value in the sequence</param>
        /// <param name="next">
        /// Next element in sequence, based on the previous value and the index of the value in the sequence.
        /// To be able to create the next element in the sequence, you may need to know the index of the value. Since this is a deferred sequence,
        /// this function provides the index as well as the completeness
        /// </param>
        /// <returns>A sequence, given the provided parameters</returns>
        public static IEnumerable<T> Create<T>(T start, Func<T, int, T> next)
        {
            // The index handed to next is 1 for the value after start, then 2, and so on.
            var index = 0;
            var value = start;
            // In the default unchecked context, ++index wraps from int.MaxValue to int.MinValue,
            // so at most int.MaxValue values are yielded.
            while (++index > 0) // Will only break on integer overflow
            {
                yield return value;
                value = next(value, index);
            }
        }
    }
}
