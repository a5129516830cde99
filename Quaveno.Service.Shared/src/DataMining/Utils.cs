using System;

namespace Quaveno.Service.Shared.DataMining
{
    public class Utils
    {
        /// <summary>
        /// Given a collection of functions, execute them each and return the first result
        /// that doesn't throw an exception
        /// </summary>
        public static T Try<T>(params Func<T>[] funcs)
        {
            foreach (var func in funcs)
            {
                try
                {
                    return func();
                }
                catch
                {
                    continue;
                }
            }

            // Reached when funcs is empty or every func threw.
            throw new InvalidOperationException("No more expressions to eval");
        }
    }
}
