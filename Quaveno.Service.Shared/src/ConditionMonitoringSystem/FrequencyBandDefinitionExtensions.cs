/*
 * Builds a predicate that tests whether a frequency value lies inside a band's bounds. For bands
 * in Order units, it first converts each value using the supplied rpm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public static class FrequencyBandDefinitionExtensions
    {
        public static Func<float, bool> GetFilter(this FrequencyBandDefinition band, float? rpm = null)
        {
            // This check comes first, so a band with no bounds accepts everything, even an Order
            // band with no rpm.
            if (!band.HasValidStart && !band.HasValidEnd)
                return _ => true;

            // A null rpm defaults to -1 here, so an Order band without rpm, or with a negative
            // rpm, rejects every value.
            if (band.Unit == FrequencyUnitType.Order && rpm.GetValueOrDefault(-1f) < 0)
                return _ => false;

            var valueFilter = band.Unit switch
            {
                FrequencyUnitType.Order => (Func<float, float>) (value => SensorMeasurementAnalytics.GetOrder(value, rpm.GetValueOrDefault())), 
                _ => (Func<float, float>) (value => value)
            };

            // The bounds are inclusive; for example, with End 20, a value of 20 passes and 20.5
            // fails.
            if (!band.HasValidStart) return value => valueFilter(value) <= band.End;
            if (!band.HasValidEnd) return value => valueFilter(value) >= band.Start;
            return value =>
            {
                var valueToCheck = valueFilter(value);
                return valueToCheck >= band.Start && valueToCheck <= band.End;
            };
        }
    }
}
