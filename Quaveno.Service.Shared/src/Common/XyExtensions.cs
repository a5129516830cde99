using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Helpers for moving between a sequence of paired points and a pair of parallel arrays.
    /// </summary>
    public static class XyExtensions
    {
        /// <summary>
        /// Zip two enumerbales as Xy
        /// </summary>
        /// <typeparam name="TX"></typeparam>
        /// <typeparam name="TY"></typeparam>
        /// <param name="xs"></param>
        /// <param name="ys"></param>
        /// <returns></returns>
        public static IEnumerable<Xy<TX, TY>> ZipXY<TX, TY>(this IEnumerable<TX> xs, IEnumerable<TY> ys) => xs.Zip(ys, (left, right) => new Xy<TX, TY>{X = left, Y = right});

        /// <summary>
        /// Transform the enumerable to Xy
        /// </summary>
        /// <typeparam name="TX"></typeparam>
        /// <typeparam name="TY"></typeparam>
        /// <param name="items"></param>
        /// <returns></returns>
        public static Xy<TX[], TY[]> Split<TX, TY>(this IEnumerable<Xy<TX, TY>> items)
        {
            // The source is materialised once so both output arrays share the same length and
            // order, and a lazy sequence is enumerated only a single time.
            Xy<TX, TY>[] source = items.ToArray<Xy<TX, TY>>();
            TX[] xValues = new TX[source.Length];
            TY[] yValues = new TY[source.Length];
            // An empty input yields two empty arrays rather than nulls.
            for (int i = 0; i < source.Length; i++)
            {
                xValues[i] = source[i].X;
                yValues[i] = source[i].Y;
            }
            return new Xy<TX[], TY[]>
            {
                X = xValues,
                Y = yValues
            };
        }

        /// <summary>
        /// Filter the serie by predicate
        /// </summary>
        /// <typeparam name="TX"></typeparam>
        /// <typeparam name="TY"></typeparam>
        /// <param name="items"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static Xy<TX[], TY[]> Filter<TX, TY>(this Xy<TX[], TY[]> items, Func<(TX x, TY y), bool> predicate) => (from xy in items.X.Zip(items.Y, (TX x, TY y) => (x, y)).Where<(TX, TY)>(predicate)
                                                                                  select new Xy<TX, TY>
                                                                                  {
                                                                                      // Zip stops at the shorter array, so unmatched
                                                                                      // trailing X or Y values are dropped before the
                                                                                      // predicate runs; for example 5 X values and 3 Y
                                                                                      // values give at most 3 points.
                                                                                      X = xy.Item1,
                                                                                      Y = xy.Item2
                                                                                  }).ToArray().Split<TX, TY>();

        /// <summary>
        /// Zip xy
        /// </summary>
        /// <typeparam name="TX"></typeparam>
        /// <typeparam name="TY"></typeparam>
        /// <param name="items"></param>
        /// <returns></returns>
        public static IEnumerable<Xy<TX, TY>> Zip<TX, TY>(this Xy<TX[], TY[]> items) => items.X.Zip(items.Y, (TX x, TY y) => new Xy<TX, TY>
        {
            X = x,
            Y = y
        });

        /// <summary>
        /// Transform the enumberable to Xyy
        /// </summary>
        /// <typeparam name="TX"></typeparam>
        /// <typeparam name="TY"></typeparam>
        /// <param name="items"></param>
        /// <returns></returns>
        public static Xyy<TX[], TY[]> Split<TX, TY>(this IEnumerable<Xyy<TX, TY>> items)
        {
            // Same shape as the Xy split, with Y1 and Y2 both filled from the same point so the
            // three arrays stay aligned by index.
            Xyy<TX, TY>[] source = items.ToArray<Xyy<TX, TY>>();
            TX[] xValues = new TX[source.Length];
            TY[] y1Values = new TY[source.Length];
            TY[] y2Values = new TY[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                xValues[i] = source[i].X;
                y1Values[i] = source[i].Y1;
                y2Values[i] = source[i].Y2;
            }
            return new Xyy<TX[], TY[]>
            {
                X = xValues,
                Y1 = y1Values,
                Y2 = y2Values
            };
        }
    }
}
