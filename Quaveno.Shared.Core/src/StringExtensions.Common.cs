/*
 * Counts a character in a string starting from one, so "a,b" counted for ',' gives 2 and an empty
 * string gives 1.
 */
using System;

namespace Quaveno.Shared.Core
{
	static public class StringExtensions
	{
		static public int GetCharCount(this string s, char character)
		{
			var count = 1;
			foreach(var c in s)
			{
				if (c == character)
					count++;
			}

			return count;
		}

		static public int GetLineCount(this string s)
		{
			return s.GetCharCount(Environment.NewLine[0]);
		}
	}
}
