/*
 * Carries one raw material's cost chart: serialized hourly intervals plus baseline, target and
 * limits, with a daily view computed on read; the daily view, YAxisMaximum and PresentedGraph have
 * no DataMember and are not serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CostManagement
{
    [DataContract]
    public class RawMaterialCostPanel
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public IEnumerable<CostPanelDateInterval> ConsolidatedHourly { get; set; }

        /// <summary>
        /// Recomputed on every enumeration; hours are keyed by their short date text and parsed
        /// back with the current culture, giving midnight of that day.
        /// </summary>
        public IEnumerable<CostPanelDateInterval> ConsolidatedDaily
        {
            get
            {
                return ConsolidatedHourly.GroupBy(c => c.Date.ToShortDateString()).Select(groupedHourly =>
                {
                    // Nullable Average, Min and Max skip null hours: hourly averages 2, 4 and null
                    // give a daily Average of 3, and a day whose values are all null gives null.
                    return new CostPanelDateInterval()
                    {
                        Date = Convert.ToDateTime(groupedHourly.Key),
                        Average = groupedHourly.Average(g => g.Average),
                        Minimum = groupedHourly.Min(g => g.Minimum),
                        Maximum = groupedHourly.Max(g => g.Maximum),
                        ShowHourly = false,

                        RawMaterials = groupedHourly.SelectMany(g => g.RawMaterials).GroupBy(c => c.Name).Select(groupedRawMaterial =>
                        {
                            // Materials are merged by Name across the day's hours, keeping the
                            // mean value and the first unit; RawMaterialsDescribed takes the first
                            // hour's text.
                            return new RawMaterialInfo()
                            {
                                Name = groupedRawMaterial.Key,
                                Value = groupedRawMaterial.Average(r => r.Value),
                                SpecificUnit = groupedRawMaterial.Select(r => r.SpecificUnit).FirstOrDefault()
                            };
                        }).ToList(),

                        RawMaterialsDescribed = groupedHourly.Select(g => g.RawMaterialsDescribed).FirstOrDefault()
                    };
                });
            }
        }

        [DataMember]
        public double? Baseline { get; set; }

        [DataMember]
        public double? Target { get; set; }

        [DataMember]
        public double? Minimum { get; set; }

        [DataMember]
        public double? Maximum { get; set; }

        public double YAxisMaximum { get; set; }

        public ObservableCollection<CostPanelDateInterval> PresentedGraph { get; set; } = new ObservableCollection<CostPanelDateInterval>();

        [OnDeserializing]
        private void InitializePresentedGraph(StreamingContext context)
        {
            // DataContractSerializer skips constructors and field initializers, so this keeps
            // PresentedGraph from being null after deserialization.
            PresentedGraph = new ObservableCollection<CostPanelDateInterval>();
        }
    }
}
