/*
 * Checks that a model derived from DataValidatingModel keeps data-annotation errors per property,
 * reports them through HasErrors, GetErrors, ErrorsChanged and Throws, clears them once the value
 * is valid, and groups errors that share a localized name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Ralronix.Domain.Common;
using Xunit;

namespace Quaveno.Tests.Domain
{
    public class DataValidatingModelTests
    {
        class Item : DataValidatingModel
        {
            [Required, MaxLength(5)]
            public string Name { get; set; }
        }

        [Fact]
        public void InvalidPropertyGetsErrorsThatClearOnceValid()
        {
            // "too long" has 8 characters, more than MaxLength(5), so validation leaves exactly
            // one error on Name.
            var item = new Item { Name = "too long" };
            var changed = new List<string>();
            item.ErrorsChanged += (s, e) => changed.Add(e.PropertyName);

            item.ValidateProperties();
            Assert.True(item.HasErrors);
            Assert.Single(item.GetErrors(nameof(Item.Name)).Cast<string>());
            Assert.Throws<DataErrorInfoException>(() => item.Throws());

            item.Name = "ok";
            item.ValidateProperty(nameof(Item.Name));
            Assert.False(item.HasErrors);
            Assert.Empty(item.GetErrors(nameof(Item.Name)).Cast<string>());
            // ErrorsChanged fires once when the error appears and once when it clears, so Name is
            // recorded twice.
            Assert.Equal(new[] { nameof(Item.Name), nameof(Item.Name) }, changed);
        }

        [Fact]
        public void ErrorsOfPropertiesSharingALocalizedNameAreReportedTogether()
        {
            var item = new Item();
            item.AddError(nameof(Item.Name), "Nome", "required");
            item.AddError("Code", "Nome", "too long");

            // Both errors share the localized name "Nome", so the dictionary has one entry holding
            // both messages in the order they were added, even though the property names differ.
            Assert.Equal(new[] { "required", "too long" }, Assert.Single(item.GetErrorDictionary()).Value);
            Assert.Throws<DataErrorInfoException>(() => item.Throws());
        }
    }
}
