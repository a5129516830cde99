/*
 * Checks that one JSON expression filter deserializes through two separate filter hierarchies,
 * Filters.TagExpression and ProductionManagement.Filter, with the same comparison type, mode and
 * value.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Filters.TagExpression;
using Xunit;
using ProductionFilter = Quaveno.Service.Shared.ProductionManagement.Filter;

namespace Quaveno.Tests.ServiceShared
{
    public class FiltersTests
    {
        const string StringFilter = "{\"type\":\"Expression\",\"tagID\":5,\"ExpressionValueType\":\"String\",\"ValidityPeriodMin\":10,\"ComparisonType\":\"Contains\",\"FilterMode\":\"LastValues\",\"Value\":\"RUN\"}";

        [Fact]
        public void AStringExpressionFilterReadsItsComparisonModeAndText()
        {
            // Each cast needs reading as FilterBaseDTO to produce an ExpressionFilterDTO from this
            // JSON. Any other derived type would make the cast throw InvalidCastException.
            var filter = (ExpressionFilterDTO)JsonConvert.DeserializeObject<FilterBaseDTO>(StringFilter);
            var overlay = (ProductionFilter.ExpressionFilterDTO)JsonConvert.DeserializeObject<ProductionFilter.FilterBaseDTO>(StringFilter);

            // ComparisonType and FilterMode appear in the JSON as enum member names.
            Assert.Equal(StringComparisonType.Contains, filter.ComparisonType);
            Assert.Equal(StringFilterMode.LastValues, filter.FilterMode);
            Assert.Equal("RUN", filter.Value);
            Assert.Equal(StringComparisonType.Contains, overlay.ComparisonType);
            Assert.Equal(StringFilterMode.LastValues, overlay.FilterMode);
            Assert.Equal("RUN", overlay.Value);
        }
    }
}
