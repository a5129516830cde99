/*
 * Connector driver statistics holding eight last-execution timestamps: a general one, one for
 * trend history, and current and historical ones for CpaKpi, PerformanceKpi and OeeKpi. Every
 * setter passes its field by reference, with the property's name, to the inherited SetProperty.
 * The class redeclares PropertyChanged with new and forwards add and remove to the base event, so
 * handlers attached through either type end up on the same base event.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
	[DataContract]
	public class EnterpriseDriverStatistics : ConnectorDriverStatistics
	{
        #region Public Events

		/// <summary>
		/// This event forwards subscriptions to the inherited event, which the inherited SetProperty
		/// raises when the setters below change a value.
		/// </summary>
		public new event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add => base.PropertyChanged += value; remove => base.PropertyChanged -= value; }

        #endregion Public Events

        #region Private Fields

        /// <summary>
        /// Every timestamp stays default(DateTime), which is DateTime.MinValue, until a setter
        /// assigns it.
        /// </summary>
        private DateTime lastExecutionTime;

        #endregion Private Fields
        #region Public Properties

        /// <summary>
        /// nameof keeps the reported name in step with the property if it is renamed.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime { get => lastExecutionTime; set => SetProperty(ref lastExecutionTime, value, nameof(LastExecutionTime)); }

        /// <summary>
        /// Each later field sits just above its property, and the DataMember orders run from 2 to 8
        /// in declaration order, so the serialized sequence matches the source order.
        /// </summary>
        private DateTime trendHistoricalLastExecutionTime;
		[DataMember(Order = 2)]
        public DateTime TrendHistoricalLastExecutionTime { get => trendHistoricalLastExecutionTime; set => SetProperty(ref trendHistoricalLastExecutionTime, value, nameof(TrendHistoricalLastExecutionTime)); }

        private DateTime cpaKpiLastExecutionTime;
		[DataMember(Order = 3)]
        public DateTime CpaKpiLastExecutionTime { get => cpaKpiLastExecutionTime; set => SetProperty(ref cpaKpiLastExecutionTime, value, nameof(CpaKpiLastExecutionTime)); }

        private DateTime cpaKpiHistoricalLastExecutionTime;
		[DataMember(Order = 4)]
        public DateTime CpaKpiHistoricalLastExecutionTime { get => cpaKpiHistoricalLastExecutionTime; set => SetProperty(ref cpaKpiHistoricalLastExecutionTime, value, nameof(CpaKpiHistoricalLastExecutionTime)); }

        private DateTime performanceKpiLastExecutionTime;
		[DataMember(Order = 5)]
        public DateTime PerformanceKpiLastExecutionTime { get => performanceKpiLastExecutionTime; set => SetProperty(ref performanceKpiLastExecutionTime, value, nameof(PerformanceKpiLastExecutionTime)); }
        
        private DateTime performanceKpiHistoricalLastExecutionTime;
		[DataMember(Order = 6)]
        public DateTime PerformanceKpiHistoricalLastExecutionTime { get => performanceKpiHistoricalLastExecutionTime; set => SetProperty(ref performanceKpiHistoricalLastExecutionTime, value, nameof(PerformanceKpiHistoricalLastExecutionTime)); }

        private DateTime oeeKpiLastExecutionTime;
		[DataMember(Order = 7)]
        public DateTime OeeKpiLastExecutionTime { get => oeeKpiLastExecutionTime; set => SetProperty(ref oeeKpiLastExecutionTime, value, nameof(OeeKpiLastExecutionTime)); }
        
        private DateTime oeeKpiHistoricalLastExecutionTime;
		[DataMember(Order = 8)]
        public DateTime OeeKpiHistoricalLastExecutionTime { get => oeeKpiHistoricalLastExecutionTime; set => SetProperty(ref oeeKpiHistoricalLastExecutionTime, value, nameof(OeeKpiHistoricalLastExecutionTime)); }

        #endregion Public Properties
    }
}
