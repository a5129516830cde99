/*
 * Collects the KpiFact enum values that IsAggregatedKpiFacts accepts for a given GeneralSetting,
 * then pairs each collected fact with the value that a ViewCpaKpi returns for it.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Extensions
{
    public static class GeneralSettingExtensions
    {
        public static IList<KpiFact> AggregatedKpiFacts(this GeneralSetting generalSetting) 
        {
            List<KpiFact> aggregatedKpiFacts = new List<KpiFact>();
            // Enum.GetValues returns the values in order of their underlying numbers, so the
            // result keeps that order. An enum with no accepted members yields an empty list.
            foreach(KpiFact kpiFact in Enum.GetValues(typeof(KpiFact)).Cast<KpiFact>().ToArray())
            {
                if(kpiFact.IsAggregatedKpiFacts(generalSetting)) aggregatedKpiFacts.Add(kpiFact);
            }
            
            return aggregatedKpiFacts;
        }

        public static IList<Tuple<KpiFact, float?>> AggregatedKpiFactsComposition(this GeneralSetting generalSetting, ViewCpaKpi kpi) 
        {
            List<Tuple<KpiFact, float?>> aggregatedKpiFactsComposition = new List<Tuple<KpiFact, float?>>();
            // The nullable value from GetKpiFact is stored unchanged, including null.
            foreach(KpiFact kpiFact in AggregatedKpiFacts(generalSetting))
                aggregatedKpiFactsComposition.Add(new Tuple<KpiFact, float?>(kpiFact, kpi.GetKpiFact(kpiFact)));
            
            return aggregatedKpiFactsComposition;
        }
    }
}
