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
        /// Returns the cell as display text; a null cell or an unhandled cell type (blank included)
        /// gives an empty string.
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
                            // Only lowercase m is swapped, so minutes written as "mm" also become
                            // months.
                            var format = style.GetDataFormatString().Replace('m', 'M'); //Excel writes months as 'm', .NET as 'M'
                            return date.ToString(format);
                        }
                        return cell.NumericCellValue.ToString();

                    case CellType.Boolean:
                        return cell.BooleanCellValue ? "TRUE" : "FALSE";

                    // With an evaluator the formula is replaced by its result in the cell and read
                    // again; without one the formula text itself is returned.
                    case CellType.Formula:
                        if (eval != null)
                            return eval.EvaluateInCell(cell).GetFormattedCellValue();  //Recursive call
                        else
                            return cell.CellFormula;

                    case CellType.Error:
                        // Error cells come back as their Excel error text rather than the numeric
                        // code.
                        return FormulaError.ForInt(cell.ErrorCellValue).String;
                }
            }
            return string.Empty;
        }
    }
}
