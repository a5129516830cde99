/*
 * Declares export shapes for alterations: a generic form carrying a list of effect values, and
 * three timing forms, one-time, condition-based and recurrent. Each form extends IAlterationExport
 * and IOrderable, so each carries a Guid ID and an optional outage strategy. Durations, the
 * validity period and the repeating rate are plain integer minutes, and JsonProperty writes them
 * under names ending in Min, such as DurationMin. Renaming these C# properties leaves the JSON
 * keys unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Filters.TagExpression;
using Quaveno.Service.Shared.ProductionManagement.Alteration;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.ProductionManagement.Export.Alteration
{
    /// <summary>
    /// Strict enum list of all alteration types handled in Processor
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IAlterationExport<T> : IAlterationExport, IOrderable
        where T : struct
    {
        /// <summary>
        /// Each effect is written as its enum member name rather than its number, through the item
        /// converter; T must be a value type.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        IList<T> Effects { get; set; }
    }

    public interface IOneTimeAlterationExport : IAlterationExport, IOrderable
    {
        DateTime StartTimestamp { get; set; }

        DateTime EndTimestamp { get; set; }

        [JsonProperty("DurationMin")]
        int Duration { get; set; }

        bool IsFlexible { get; set; }

        IList<AlterationExceptionDTO> Exceptions { get; set; }
    }

    public interface IConditionBasedAlterationExport : IAlterationExport, IOrderable
    {
        [JsonProperty("ValidityPeriodMin")]
        int ValidityPeriod { get; set; }

        FilterBaseDTO Overlay { get; set; }

        FilterEvaluationResultDTO OverlayResult { get; set; }
    }

    public interface IRecurrentAlterationExport : IAlterationExport, IOrderable
    {
        DateTime StartTimestamp { get; set; }

        bool ConsiderPast { get; set; }

        [JsonProperty("DurationMin")]
        int Duration { get; set; }

        [JsonProperty("RepeatingRateMin")]
        int RepeatingRate { get; set; }
    }
}
