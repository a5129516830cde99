using System.Collections.Generic;
using Quaveno.Service.Shared.Configuration;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class ConfigurationTests
    {
        [Fact]
        public void SubscribersThroughTheDerivedTypeHearChanges()
        {
            var changed = new List<string>();
            var area = new AreaTypeDTO();
            var country = new CountryDTO();
            var preference = new UserPreference();
            // Each handler is attached through the concrete DTO type, and every setter must reach
            // that handler with its own property name.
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
    }
}
