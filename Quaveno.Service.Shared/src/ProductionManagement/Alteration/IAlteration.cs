using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductionManagement.Alteration
{
    /// <summary>
    /// T must be a reference type that implements IFormulaParameterPM.
    /// </summary>
    public interface IAlteration<T, ExprT> : IEntity, IExpression<T, ExprT> where T : class, IFormulaParameterPM
    {
        /// <summary>
        /// Elements are listed both by Guid and by int id; these are two separate lists.
        /// </summary>
        IList<Guid> AlterationElements { get; set; }
        IList<int> AlterationElementsIds { get; set; }
        /// <summary>
        /// List of effects a specific alteration have on processor process.
        /// This is in charge of combining the effects in different parts of software.
        /// </summary>
        IList<int> AlterationEffects { get; set; }
        AlterationElementType ElementType { get; set; }
        /// <summary>
        /// Hard value of point in timeframe from this alteration can be applied.
        /// This is in charge of combining the effects in different parts of software.
        /// </summary>
        float Value { get; set; }

        /// <summary>
        /// Nullable; it is paired with IsGoToValueBeforeOutageEnabled.
        /// </summary>
        float? GoToValueBeforeOutage { get; set; }

        bool IsGoToValueBeforeOutageEnabled { get; set; }
        /// <summary>
        /// Hard value of point in timeframe from this alteration can be applied.
        /// </summary>
        byte? EnumValue { get; set; }
    }
}
