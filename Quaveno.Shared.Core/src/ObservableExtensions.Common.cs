/*
 * Appends or prepends a sequence to a collection, using the fastest insert its runtime type
 * offers; read-only collections are left unchanged without error.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaveno.Shared.Core
{
	public static class ObservableExtensions
	{
		public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> values, bool tryPrepend = false)
		{
			if (collection.IsReadOnly) { return; }

			List<T> list = collection as List<T>;
			IList<T> ilist = collection as IList<T>;

			if (tryPrepend)
			{
				if (list != null)
				{
					list.InsertRange(0, values);
				}
				else if (ilist != null)
				{
					// Inserting each item at index 0 in reverse keeps the original order: [a,b]
					// into [x] gives [a,b,x].
					foreach (var value in values.Reverse())
						ilist.Insert(0, value);
				}
				else
				{
					// Collections without indexes cannot insert at the front, so here the values
					// are appended instead.
					foreach (var value in values)
						collection.Add(value);
				}
			}
			else
			{
				if (list != null)
				{
					list.AddRange(values);
				}
				else if (ilist != null)
				{
					foreach (var value in values)
						ilist.Add(value);
				}
				else
				{
					foreach (var value in values)
						collection.Add(value);
				}
			}

		}
	}
}
