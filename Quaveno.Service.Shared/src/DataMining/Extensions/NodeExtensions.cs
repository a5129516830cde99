/*
 * Walks a tree of items depth-first in pre-order. Each item is yielded before its descendants,
 * which come from the child selector and are visited lazily by nested iterators.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Quaveno.Service.Shared.DataMining;

namespace Quaveno.Service.Shared.DataMining.Extensions
{
    public static class NodeExtensions
    {
        /// <summary>
        /// This overload only accepts Node types, and a null child sequence ends that branch.
        /// </summary>
        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> contents, Func<T, IEnumerable<T>> expression)
            where T : Node
        {
            foreach (var content in contents)
            {
                yield return content;

                var subContents = expression(content);
                if (subContents != null)
                {
                    foreach (var subContent in subContents.Flatten(expression))
                        yield return subContent;
                }
            }
        }

        public static IEnumerable<T> Recursively<T>(this IEnumerable<T> items, Func<T, IEnumerable<T>> expression)
        {
            // Because this is an iterator, these argument checks run on the first MoveNext and not
            // when Recursively is called.
            if (items == null)
                throw new ArgumentNullException("items is not valid because it's a null reference.");

            if (expression == null)
                throw new ArgumentNullException("expression is not valid because it's a null reference.");

            foreach (var item in items)
            {
                yield return item;

                // A null child sequence counts as empty, so a leaf ends the branch.
                var subItems = expression(item) ?? new T[0];
                foreach (var subItem in subItems.Recursively(expression))
                    yield return subItem;
            }
        }

    }
}
