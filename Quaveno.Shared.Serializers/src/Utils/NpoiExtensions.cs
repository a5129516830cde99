/*
 * Turns NPOI spreadsheet cells into display strings, choosing the output by cell type.
 * Date-formatted numbers are rendered with the cell's Excel format after its month tokens are
 * rewritten for .NET.
 */
using NPOI.SS.UserModel;
using System;

namespace Quaveno.Shared.Serializers.Utils
{
    /// <summary>
    /// Adds some useful methods to the extensions system.
    /// </summary>
    public static class NpoiExtensions
    {
        /// <summary>
        /// A null cell, or a type not listed below such as Blank, yields an empty string.
        /// </summary>
        public static string GetFormattedCellValue(this ICell cell, IFormulaEvaluator eval = null)
        {
            if (cell != null)
            {
                switch (cell.CellType)
                {
                    case CellType.String:
                        return cell.StringCellValue;

                    case CellType.Numeric:
                        if (DateUtil.IsCellDateFormatted(cell))
                        {
                            var date = cell.DateCellValue;
                            var style = cell.CellStyle;
                            // Lowercase m after an hour or before a seconds part stays as minutes;
                            // every other lowercase m is swapped to a month.
                            var format = ConvertMonthTokens(style.GetDataFormatString()); //Excel writes months as 'm', .NET as 'M'
                            return date.ToString(format);
                        }
                        // Uses the current culture, so 3.5 may render as "3,5".
                        return cell.NumericCellValue.ToString();

                    case CellType.Boolean:
                        return cell.BooleanCellValue ? "TRUE" : "FALSE";

                    case CellType.Formula:
                        if (eval != null)
                            return eval.EvaluateInCell(cell).GetFormattedCellValue();  //Recursive call
                        else
                            return cell.CellFormula;

                    case CellType.Error:
                        // Maps the stored error code to its Excel error text.
                        return FormulaError.ForInt(cell.ErrorCellValue).String;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Walks each run of lowercase 'm' and finds the nearest letter before and after it. The
        /// run stays minutes if that letter before is h or H, or the one after is s or S; otherwise
        /// it becomes 'M'. Example: "dd/mm/yyyy hh:mm:ss" becomes "dd/MM/yyyy hh:mm:ss".
        /// </summary>
        private static string ConvertMonthTokens(string format)
        {
            var chars = format.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] != 'm') continue;
                int end = i;
                while (end < chars.Length && chars[end] == 'm') end++;
                int prev = i - 1;
                while (prev >= 0 && !char.IsLetter(chars[prev])) prev--;
                int next = end;
                while (next < chars.Length && !char.IsLetter(chars[next])) next++;
                bool minutes = (prev >= 0 && char.ToLower(chars[prev]) == 'h')
                    || (next < chars.Length && char.ToLower(chars[next]) == 's');
                if (!minutes)
                    for (int j = i; j < end; j++) chars[j] = 'M';
                // Jumps past the run, because the for loop's own increment moves on to the next
                // character.
                i = end - 1;
            }
            return new string(chars);
        }
    }
}
