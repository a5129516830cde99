namespace Quaveno.Service.Shared.Core.TagExpressionEvaluator
{
    /// <summary>
    /// The result of evaluating a tag expression or filter.
    /// </summary>
    public interface ITagEvaluationResult
    {
    }
}
