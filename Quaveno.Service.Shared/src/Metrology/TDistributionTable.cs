/*
 * Serves as a single shared lookup of twelve fixed Veff and K pairs, with GetK choosing the K for
 * a given Veff.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class TDistributionTable
    {
        static TDistributionTable instance;

        /// <summary>
        /// The instance is created on first read and reused afterwards.
        /// </summary>
        public static TDistributionTable Instance
        {
            get { return instance ?? (instance = new TDistributionTable()); }
        }

        public readonly Model M01 = new Model(1M, 13.97M);
        public readonly Model M02 = new Model(2M, 4.53M);
        public readonly Model M03 = new Model(3M, 3.31M);
        public readonly Model M04 = new Model(4M, 2.87M);
        public readonly Model M05 = new Model(5M, 2.65M);
        public readonly Model M06 = new Model(6M, 2.52M);
        public readonly Model M07 = new Model(7M, 2.43M);
        public readonly Model M08 = new Model(8M, 2.37M);
        public readonly Model M10 = new Model(10M, 2.28M);
        public readonly Model M20 = new Model(20M, 2.13M);
        public readonly Model M50 = new Model(50M, 2.05M);
        public readonly Model M500 = new Model(500M, 2.00M);

        private TDistributionTable() { }

        /// <summary>
        /// Builds a new array on each read, listing the pairs in ascending Veff order.
        /// </summary>
        public IEnumerable<Model> Models
        {
            get { return new[]{M01, M02, M03, M04, M05, M06, M07, M08, M10, M20, M50, M500}; }
        }

        public decimal GetK(decimal value)
        {
            // Keeps the pairs whose Veff is at or below the value and takes the smallest K. Since
            // K falls as Veff rises, that is the K of the largest tabulated Veff not above the
            // value: 15 gives 2.28 from Veff 10, 9.5 gives 2.37, and 500 or more gives 2.00.
            var ks = Models.Where(o => o.Veff <= value).OrderBy(o => o.K).Select(o => o.K).ToList();

            if (!ks.Any())
                throw new ArgumentException("No Veff matches were found for given value: " + value, "value");

            return ks.First();
        }

        public struct Model
        {
            public readonly decimal Veff;
            public readonly decimal K;

            public Model(decimal veff, decimal k)
            {
                Veff = veff;
                K = k;
            }
        }

        public class ArgumentException : System.ArgumentException
        {
            public ArgumentException(string message, string paramName) : base(message, paramName)
            {
            }
        }
    }
}
