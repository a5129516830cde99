/*
 * Two serializable data contracts for the Enterprise connector driver: a settings class and a
 * statistics class. The settings are scan intervals, enable flags, start dates and historical
 * package counts. Each Display GroupName places a member in the Trend, CPA, Tag, Dimensions or OEE
 * section, so an editor built on DataAnnotations can group the fields. DataMember Order numbers
 * run from 1 to 39 without gaps. The statistics class holds only last-execution timestamps, and
 * neither class contains logic of its own.
 */
using Ralronix.Domain.Common.Entities;
using Ralronix.Domain.Common.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public class EnterpriseDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Order numbers set the serialized member order, so inserting a member here means
        /// renumbering everything after it.
        /// </summary>
        [DataMember(Order = 1)]
        [Display(Name = "Auth Token", GroupName = "")]
        public Guid AuthToken { get; set; }

        #region Trend

        [DataMember(Order = 2)]
        [Display(Name = "Start", GroupName = "Trend")]
        public DateTime Start { get; set; } = DateTime.Today;

        [DataMember(Order = 3)]
        [Display(Name = "Scan", GroupName = "Trend")]
        public TimeSpan Interval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 4)]
        [Display(Name = "Historical Scan", GroupName = "Trend")]
        public TimeSpan TrendHistoricalInterval { get; set; } = TimeSpan.FromMinutes(5);

        [DataMember(Order = 5)]
        [Display(Name = "Historical Total Packages (per tag)", GroupName = "Trend")]
        public int TrendHistoricalPackages { get; set; } = 2000;

        /// <summary>
        /// Every bool in this class defaults to true. A serializer that skips constructors, as
        /// DataContractSerializer does, runs no initializers, so a flag missing from the payload
        /// would come back false instead.
        /// </summary>
        [DataMember(Order = 6)]
        [Display(Name = "Enabled", GroupName = "Trend")]
        public bool TrendEnabled { get; set; } = true;

        #endregion

        #region CPA

        [DataMember(Order = 7)]
        [Display(Name = "KPI - Start", GroupName = "CPA")]
        public DateTime CpaKpiStart { get; set; } = DateTime.Today;

        [DataMember(Order = 8)]
        [Display(Name = "KPI - Scan", GroupName = "CPA")]
        public TimeSpan CpaKpiInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 9)]
        [Display(Name = "KPI Historical - Scan", GroupName = "CPA")]
        public TimeSpan CpaKpiHistoricalInterval { get; set; } = TimeSpan.FromMinutes(5);

        [DataMember(Order = 10)]
        [Display(Name = "KPI Historical - Total Packages (per cpa)", GroupName = "CPA")]
        public int CpaKpiHistoricalPackages { get; set; } = 50;

        [DataMember(Order = 11)]
        [Display(Name = "KPI - Enabled", GroupName = "CPA")]
        public bool CpaKpiEnabled { get; set; } = true;

        [DataMember(Order = 12)]
        [Display(Name = "Info - Scan", GroupName = "CPA")]
        public TimeSpan CpaInfoInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 13)]
        [Display(Name = "Info - Enabled", GroupName = "CPA")]
        public bool CpaInfoEnabled { get; set; } = true;

        [DataMember(Order = 14)]
        [Display(Name = "KPI Last - Scan", GroupName = "CPA")]
        public TimeSpan CpaKpiLastInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 15)]
        [Display(Name = "KPI Last - Enabled", GroupName = "CPA")]
        public bool CpaKpiLastEnabled { get; set; } = true;

        #endregion

        #region Tags

        [DataMember(Order = 16)]
        [Display(Name = "Info - Scan", GroupName = "Tag")]
        public TimeSpan TagInfoInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 17)]
        [Display(Name = "Info - Enabled", GroupName = "Tag")]
        public bool TagInfoEnabled { get; set; } = true;

        [DataMember(Order = 18)]
        [Display(Name = "Performance KPI - Start", GroupName = "Tag")]
        public DateTime PerformanceKpiStart { get; set; } = DateTime.Today;

        [DataMember(Order = 19)]
        [Display(Name = "Performance KPI - Scan", GroupName = "Tag")]
        public TimeSpan PerformanceKpiInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 20)]
        [Display(Name = "Performance KPI - Historical Scan", GroupName = "Tag")]
        public TimeSpan PerformanceKpiHistoricalInterval { get; set; } = TimeSpan.FromMinutes(5);

        [DataMember(Order = 21)]
        [Display(Name = "Performace KPI Historical- Days (per scan)", GroupName = "Tag")]
        public int PerformanceKpiHistoricalPackages { get; set; } = 1;

        [DataMember(Order = 22)]
        [Display(Name = "Performance KPI - Enabled", GroupName = "Tag")]
        public bool PerformanceKpiEnabled { get; set; } = true;

        [DataMember(Order = 23)]
        [Display(Name = "Performance KPI Last - Scan", GroupName = "Tag")]
        public TimeSpan PerformanceKpiLastInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 24)]
        [Display(Name = "Performance KPI Last - Enabled", GroupName = "Tag")]
        public bool PerformanceKpiLastEnabled { get; set; } = true;

        [DataMember(Order = 25)]
        [Display(Name = "Last Value - Enabled", GroupName = "Tag")]
        public bool TagValuesEnabled { get; set; } = true;

        [DataMember(Order = 26)]
        [Display(Name = "Last Value - Scan", GroupName = "Tag")]
        public TimeSpan TagValuesInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 27)]
        [Display(Name = "Limits - Scan", GroupName = "Tag")]
        public TimeSpan TagLimitsInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 28)]
        [Display(Name = "Limits - Enabled", GroupName = "Tag")]
        public bool TagLimitsEnabled { get; set; } = true;

        #endregion

        #region Dimensions

        [DataMember(Order = 29)]
        [Display(Name = "Scan", GroupName = "Dimensions")]
        public TimeSpan DimensionsInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 30)]
        [Display(Name = "Enabled", GroupName = "Dimensions")]
        public bool DimensionsEnabled { get; set; } = true;

        #endregion Dimensions

        #region OEE

        [DataMember(Order = 31)]
        [Display(Name = "KPI - Start", GroupName = "OEE")]
        public DateTime OeeKpiStart { get; set; } = DateTime.Today;

        [DataMember(Order = 32)]
        [Display(Name = "KPI - Scan", GroupName = "OEE")]
        public TimeSpan OeeKpiInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 33)]
        [Display(Name = "KPI Historical - Scan", GroupName = "OEE")]
        public TimeSpan OeeKpiHistoricalInterval { get; set; } = TimeSpan.FromMinutes(5);

        [DataMember(Order = 34)]
        [Display(Name = "KPI Historical - Total Packages (per cpa)", GroupName = "OEE")]
        public int OeeKpiHistoricalPackages { get; set; } = 50;

        [DataMember(Order = 35)]
        [Display(Name = "KPI - Enabled", GroupName = "OEE")]
        public bool OeeKpiEnabled { get; set; } = true;

        [DataMember(Order = 36)]
        [Display(Name = "Info - Scan", GroupName = "OEE")]
        public TimeSpan OeeInfoInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 37)]
        [Display(Name = "Info - Enabled", GroupName = "OEE")]
        public bool OeeInfoEnabled { get; set; } = true;

        [DataMember(Order = 38)]
        [Display(Name = "KPI Last - Scan", GroupName = "OEE")]
        public TimeSpan OeeKpiLastInterval { get; set; } = TimeSpan.FromDays(1);

        [DataMember(Order = 39)]
        [Display(Name = "KPI Last - Enabled", GroupName = "OEE")]
        public bool OeeKpiLastEnabled { get; set; } = true;

        #endregion
    }

    /// <summary>
    /// Holds eight last-execution timestamps with no initializers, so each stays DateTime.MinValue
    /// until something assigns it.
    /// </summary>
    [DataContract]
    public class EnterpriseDriverStatistics : ConnectorDriverStatistics
    {
        [DataMember(Order = 1)]
        public DateTime LastExecutionTime { get; set; }

        [DataMember(Order = 2)]
        public DateTime TrendHistoricalLastExecutionTime { get; set; }

        [DataMember(Order = 3)]
        public DateTime CpaKpiLastExecutionTime { get; set; }

        [DataMember(Order = 4)]
        public DateTime CpaKpiHistoricalLastExecutionTime { get; set; }

        [DataMember(Order = 5)]
        public DateTime PerformanceKpiLastExecutionTime { get; set; }

        [DataMember(Order = 6)]
        public DateTime PerformanceKpiHistoricalLastExecutionTime { get; set; }

        [DataMember(Order = 7)]
        public DateTime OeeKpiLastExecutionTime { get; set; }

        [DataMember(Order = 8)]
        public DateTime OeeKpiHistoricalLastExecutionTime { get; set; }
    }
}
