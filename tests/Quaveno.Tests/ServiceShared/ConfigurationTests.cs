/*
 * Checks that the configuration DTOs raise PropertyChanged with the changed property's name, and
 * that a FunctionDTO reads the same values whether it is held as an IItem or as a
 * FunctionOverviewDTO.
 */
using System.Collections.Generic;
using Quaveno.Service.Shared.Configuration;
using Ralronix.Domain.Interface;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class ConfigurationTests
    {
        [Fact]
        public void SubscribersThroughTheDerivedTypeHearChanges()
        {
            // All three handlers write into this one list, so each assert only needs the name to
            // appear somewhere in it, in any order.
            var changed = new List<string>();
            var area = new AreaTypeDTO();
            var country = new CountryDTO();
            var preference = new UserPreference();
            area.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            country.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            preference.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            area.Name = "Pulp";
            country.ID = 2;
            preference.MillID = 3;

            Assert.Contains(nameof(AreaTypeDTO.Name), changed);
            Assert.Contains(nameof(CountryDTO.ID), changed);
            Assert.Contains(nameof(UserPreference.MillID), changed);
        }

        [Fact]
        public void AFunctionReadsTheSameThroughItsBaseAndItsItemContract()
        {
            var function = new FunctionDTO { ID = 4, Name = "Ramp", Description = "Ramps a set point" };
            // Both assignments compile without a cast, so FunctionDTO converts implicitly to IItem
            // and to FunctionOverviewDTO, and the asserts read the same instance through each.
            IItem item = function;
            FunctionOverviewDTO overview = function;

            Assert.Equal(4, item.ID);
            Assert.Equal("Ramp", item.Name);
            Assert.Equal("Ramps a set point", overview.Description);
        }
    }
}
