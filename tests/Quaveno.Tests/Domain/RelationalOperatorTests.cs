/*
 * Checks, for a sample of operators, that each operator's description is its symbol and that
 * AsRelationalOperator turns that symbol back into the same operator.
 */
using Ralronix.Domain.Common.Entities;
using Ralronix.Domain.Common.Extensions;
using Xunit;

namespace Quaveno.Tests.Domain
{
    public class RelationalOperatorTests
    {
        [Fact]
        public void DescriptionIsTheOperatorsOwnSymbol()
        {
            Assert.Equal(">", RelationalOperator.GreaterThan.GetDescription());
            Assert.Equal("<=", RelationalOperator.LessThanOrEqualsTo.GetDescription());
            Assert.Equal(RelationalOperator.GreaterThanOrEqualsTo, RelationalOperator.GreaterThanOrEqualsTo.GetDescription().AsRelationalOperator());
            Assert.Equal(RelationalOperator.LessThan, RelationalOperator.LessThan.GetDescription().AsRelationalOperator());
        }
    }
}
