namespace Quaveno.Service.Shared.Common.Formulas
{
    /// <summary>
    /// An expression with its formula parameters of type <typeparamref name="T"/>.
    /// </summary>
    public interface IExpressionDto<T> where T : class, IFormulaParameterBase
    {
    }

    /// <summary>
    /// An element that carries an expression.
    /// </summary>
    public interface IExpressionDtoContainer
    {
    }

    /// <summary>
    /// The export form of an expression with its formula parameters of type <typeparamref name="T"/>.
    /// </summary>
    public interface IExpressionExport<T> : IExpression<T, ProductionManagement.ExpressionBase>
        where T : class, IFormulaParameterBase
    {
    }
}
