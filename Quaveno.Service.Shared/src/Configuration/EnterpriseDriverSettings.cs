/*
 * Holds the settings of an Enterprise server connector driver, built on the shared connector
 * driver settings, in five display groups: Trend, CPA, Tag, Dimensions and OEE, plus an auth
 * token. Every property wraps a private field that sets its default, and the DataMember Order
 * values fix the serialized order. Each setter returns early when the new value equals the stored
 * one. Otherwise it stores the value and calls the inherited NotifyPropertyChanged with the
 * matching name constant from the nested name class. The redeclared PropertyChanged event forwards
 * to the base event, so listeners on either type share one handler list.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Settings du serveur Enterprise
    /// </summary>
    [DataContract]
    public class EnterpriseDriverSettings : ConnectorDriverSettings
    {
        /// <summary>
        /// Each constant's value is its own identifier, because nameof inside this nested class
        /// binds to the constant being declared, not to the outer property. It matches the outer
        /// property name only because the two are spelled the same. Renaming a property without
        /// renaming its constant makes notifications carry the old name.
        /// </summary>
        private static class EnterpriseProps
        {
            public const string AuthToken = nameof(AuthToken);
            public const string Start = nameof(Start);
            public const string Interval = nameof(Interval);
            public const string TrendHistoricalInterval = nameof(TrendHistoricalInterval);
            public const string TrendHistoricalPackages = nameof(TrendHistoricalPackages);
            public const string TrendEnabled = nameof(TrendEnabled);
            public const string CpaKpiStart = nameof(CpaKpiStart);
            public const string CpaKpiInterval = nameof(CpaKpiInterval);
            public const string CpaKpiHistoricalInterval = nameof(CpaKpiHistoricalInterval);
            public const string CpaKpiHistoricalPackages = nameof(CpaKpiHistoricalPackages);
            public const string CpaKpiEnabled = nameof(CpaKpiEnabled);
            public const string CpaInfoInterval = nameof(CpaInfoInterval);
            public const string CpaInfoEnabled = nameof(CpaInfoEnabled);
            public const string CpaKpiLastInterval = nameof(CpaKpiLastInterval);
            public const string CpaKpiLastEnabled = nameof(CpaKpiLastEnabled);
            public const string TagInfoInterval = nameof(TagInfoInterval);
            public const string TagInfoEnabled = nameof(TagInfoEnabled);
            public const string PerformanceKpiStart = nameof(PerformanceKpiStart);
            public const string PerformanceKpiInterval = nameof(PerformanceKpiInterval);
            public const string PerformanceKpiHistoricalInterval = nameof(PerformanceKpiHistoricalInterval);
            public const string PerformanceKpiHistoricalPackages = nameof(PerformanceKpiHistoricalPackages);
            public const string PerformanceKpiEnabled = nameof(PerformanceKpiEnabled);
            public const string PerformanceKpiLastInterval = nameof(PerformanceKpiLastInterval);
            public const string PerformanceKpiLastEnabled = nameof(PerformanceKpiLastEnabled);
            public const string TagValuesEnabled = nameof(TagValuesEnabled);
            public const string TagValuesInterval = nameof(TagValuesInterval);
            public const string TagLimitsInterval = nameof(TagLimitsInterval);
            public const string TagLimitsEnabled = nameof(TagLimitsEnabled);
            public const string DimensionsInterval = nameof(DimensionsInterval);
            public const string DimensionsEnabled = nameof(DimensionsEnabled);
            public const string OeeKpiStart = nameof(OeeKpiStart);
            public const string OeeKpiInterval = nameof(OeeKpiInterval);
            public const string OeeKpiHistoricalInterval = nameof(OeeKpiHistoricalInterval);
            public const string OeeKpiHistoricalPackages = nameof(OeeKpiHistoricalPackages);
            public const string OeeKpiEnabled = nameof(OeeKpiEnabled);
            public const string OeeInfoInterval = nameof(OeeInfoInterval);
            public const string OeeInfoEnabled = nameof(OeeInfoEnabled);
            public const string OeeKpiLastInterval = nameof(OeeKpiLastInterval);
            public const string OeeKpiLastEnabled = nameof(OeeKpiLastEnabled);
        }

        /// <summary>
        /// The setter pattern here is repeated by every property below. Assigning the value already
        /// held is a no-op that raises no change notification. Only a real change reaches
        /// NotifyPropertyChanged.
        /// </summary>
        [DataMember(Order = 1), Display(Name = "Auth Token", GroupName = "")]
        public Guid AuthToken { get => _authToken; set { if (_authToken == value) return; _authToken = value; NotifyPropertyChanged(EnterpriseProps.AuthToken); } }

        /// <summary>
        /// This DateTime property and Interval below belong to the Trend group but carry no prefix.
        /// Notifications report them as "Start" and "Interval", and they store into _startTrend and
        /// _intervalTrend. DateTime equality compares ticks only, so a value with the same ticks
        /// but a different Kind is ignored by the early return and the stored Kind stays.
        /// </summary>
        [DataMember(Order = 2), Display(Name = "Start", GroupName = "Trend")]
        public DateTime Start { get => _startTrend; set { if (_startTrend == value) return; _startTrend = value; NotifyPropertyChanged(EnterpriseProps.Start); } }

        /// <summary>
        /// The Trend scan defaults to one day. TimeSpan equality compares ticks, so any two spans
        /// of equal length count as unchanged.
        /// </summary>
        [DataMember(Order = 3), Display(Name = "Scan", GroupName = "Trend")]
        public TimeSpan Interval { get => _intervalTrend; set { if (_intervalTrend == value) return; _intervalTrend = value; NotifyPropertyChanged(EnterpriseProps.Interval); } }

        /// <summary>
        /// The historical scan defaults to five minutes, much shorter than the one-day default of
        /// the regular scan.
        /// </summary>
        [DataMember(Order = 4), Display(Name = "Historical Scan", GroupName = "Trend")]
        public TimeSpan TrendHistoricalInterval { get => _trendHistoricalInterval; set { if (_trendHistoricalInterval == value) return; _trendHistoricalInterval = value; NotifyPropertyChanged(EnterpriseProps.TrendHistoricalInterval); } }

        /// <summary>
        /// The setter has no range check. Zero or negative package counts are stored and announced
        /// like any other value. The default is 2000.
        /// </summary>
        [DataMember(Order = 5), Display(Name = "Historical Total Packages (per tag)", GroupName = "Trend")]
        public int TrendHistoricalPackages { get => _trendHistoricalPackages; set { if (_trendHistoricalPackages == value) return; _trendHistoricalPackages = value; NotifyPropertyChanged(EnterpriseProps.TrendHistoricalPackages); } }

        /// <summary>
        /// Like every other Enabled flag in this class, this one starts as true.
        /// </summary>
        [DataMember(Order = 6), Display(Name = "Enabled", GroupName = "Trend")]
        public bool TrendEnabled { get => _trendEnabled; set { if (_trendEnabled == value) return; _trendEnabled = value; NotifyPropertyChanged(EnterpriseProps.TrendEnabled); } }


        /// <summary>
        /// Defaults to the local date at midnight, taken when the instance is created.
        /// </summary>
        [DataMember(Order = 7), Display(Name = "KPI - Start", GroupName = "CPA")]
        public DateTime CpaKpiStart { get => _cpaKpiStart; set { if (_cpaKpiStart == value) return; _cpaKpiStart = value; NotifyPropertyChanged(EnterpriseProps.CpaKpiStart); } }

        [DataMember(Order = 8), Display(Name = "KPI - Scan", GroupName = "CPA")]
        public TimeSpan CpaKpiInterval { get => _cpaKpiInterval; set { if (_cpaKpiInterval == value) return; _cpaKpiInterval = value; NotifyPropertyChanged(EnterpriseProps.CpaKpiInterval); } }
        
        /// <summary>
        /// The backing field is _cpaKpiHistyoricalInterval, while the notification uses the
        /// CpaKpiHistoricalInterval constant. Only that constant, not the field name, reaches
        /// listeners.
        /// </summary>
        [DataMember(Order = 9), Display(Name = "KPI Historical - Scan", GroupName = "CPA")]
        public TimeSpan CpaKpiHistoricalInterval { get => _cpaKpiHistyoricalInterval; set { if (_cpaKpiHistyoricalInterval == value) return; _cpaKpiHistyoricalInterval = value; NotifyPropertyChanged(EnterpriseProps.CpaKpiHistoricalInterval); } }

        /// <summary>
        /// The default is 50, far below the Trend group's 2000. No bounds are enforced.
        /// </summary>
        [DataMember(Order = 10), Display(Name = "KPI Historical - Total Packages (per cpa)", GroupName = "CPA")]
        public int CpaKpiHistoricalPackages { get => _cpaKpiHistoricalPackages; set { if (_cpaKpiHistoricalPackages == value) return; _cpaKpiHistoricalPackages = value; NotifyPropertyChanged(EnterpriseProps.CpaKpiHistoricalPackages); } }

        /// <summary>
        /// Controls the CPA KPI feed. Its start, scan and historical settings above are separate
        /// properties and stay stored when this is false.
        /// </summary>
        [DataMember(Order = 11), Display(Name = "KPI - Enabled", GroupName = "CPA")]
        public bool CpaKpiEnabled { get => _cpaKpiEnabled; set { if (_cpaKpiEnabled == value) return; _cpaKpiEnabled = value; NotifyPropertyChanged(EnterpriseProps.CpaKpiEnabled); } }

        /// <summary>
        /// The Info scan defaults to one day and is independent of the KPI scans in the same group.
        /// </summary>
        [DataMember(Order = 12), Display(Name = "Info - Scan", GroupName = "CPA")]
        public TimeSpan CpaInfoInterval { get => _cpaInfoInterval; set { if (_cpaInfoInterval == value) return; _cpaInfoInterval = value; NotifyPropertyChanged(EnterpriseProps.CpaInfoInterval); } }

        [DataMember(Order = 13), Display(Name = "Info - Enabled", GroupName = "CPA")]
        public bool CpaInfoEnabled { get => _cpaInfoEnabled; set { if (_cpaInfoEnabled == value) return; _cpaInfoEnabled = value; NotifyPropertyChanged(EnterpriseProps.CpaInfoEnabled); } }

        /// <summary>
        /// The "KPI Last" pair has its own interval and flag, separate from the regular KPI scan
        /// and the historical scan.
        /// </summary>
        [DataMember(Order = 14), Display(Name = "KPI Last - Scan", GroupName = "CPA")]
        public TimeSpan CpaKpiLastInterval { get => _cpaKpiLastInterval; set { if (_cpaKpiLastInterval == value) return; _cpaKpiLastInterval = value; NotifyPropertyChanged(EnterpriseProps.CpaKpiLastInterval); } }

        [DataMember(Order = 15), Display(Name = "KPI Last - Enabled", GroupName = "CPA")]
        public bool CpaKpiLastEnabled { get => _cpaKpiLastEnabled; set { if (_cpaKpiLastEnabled == value) return; _cpaKpiLastEnabled = value; NotifyPropertyChanged(EnterpriseProps.CpaKpiLastEnabled); } }

        /// <summary>
        /// The Tag group starts here and continues through Order 28. Its Info pair mirrors the CPA
        /// Info pair, with a one-day default.
        /// </summary>
        [DataMember(Order = 16), Display(Name = "Info - Scan", GroupName = "Tag")]
        public TimeSpan TagInfoInterval { get => _tagInfoInterval; set { if (_tagInfoInterval == value) return; _tagInfoInterval = value; NotifyPropertyChanged(EnterpriseProps.TagInfoInterval); } }

        [DataMember(Order = 17), Display(Name = "Info - Enabled", GroupName = "Tag")]
        public bool TagInfoEnabled { get => _tagInfoEnabled; set { if (_tagInfoEnabled == value) return; _tagInfoEnabled = value; NotifyPropertyChanged(EnterpriseProps.TagInfoEnabled); } }

        /// <summary>
        /// Like the other Start properties, this defaults to DateTime.Today at construction.
        /// Instances created on either side of midnight therefore get different defaults.
        /// </summary>
        [DataMember(Order = 18), Display(Name = "Performance KPI - Start", GroupName = "Tag")]
        public DateTime PerformanceKpiStart { get => _performanceKpiStart; set { if (_performanceKpiStart == value) return; _performanceKpiStart = value; NotifyPropertyChanged(EnterpriseProps.PerformanceKpiStart); } }

        [DataMember(Order = 19), Display(Name = "Performance KPI - Scan", GroupName = "Tag")]
        public TimeSpan PerformanceKpiInterval { get => _performanceKpiInterval; set { if (_performanceKpiInterval == value) return; _performanceKpiInterval = value; NotifyPropertyChanged(EnterpriseProps.PerformanceKpiInterval); } }

        /// <summary>
        /// The historical scan defaults to five minutes, matching the other historical scans.
        /// </summary>
        [DataMember(Order = 20), Display(Name = "Performance KPI - Historical Scan", GroupName = "Tag")]
        public TimeSpan PerformanceKpiHistoricalInterval { get => _performanceKpiHistoricalInterval; set { if (_performanceKpiHistoricalInterval == value) return; _performanceKpiHistoricalInterval = value; NotifyPropertyChanged(EnterpriseProps.PerformanceKpiHistoricalInterval); } }

        /// <summary>
        /// The display label counts days per scan, while the property and field names say packages.
        /// The default is 1, unlike the 50 and 2000 used by the other groups.
        /// </summary>
        [DataMember(Order = 21), Display(Name = "Performace KPI Historical- Days (per scan)", GroupName = "Tag")]
        public int PerformanceKpiHistoricalPackages { get => _performanceKpiHistoricalPackages; set { if (_performanceKpiHistoricalPackages == value) return; _performanceKpiHistoricalPackages = value; NotifyPropertyChanged(EnterpriseProps.PerformanceKpiHistoricalPackages); } }

        [DataMember(Order = 22), Display(Name = "Performance KPI - Enabled", GroupName = "Tag")]
        public bool PerformanceKpiEnabled { get => _performanceKpiEnabled; set { if (_performanceKpiEnabled == value) return; _performanceKpiEnabled = value; NotifyPropertyChanged(EnterpriseProps.PerformanceKpiEnabled); } }

        [DataMember(Order = 23), Display(Name = "Performance KPI Last - Scan", GroupName = "Tag")]
        public TimeSpan PerformanceKpiLastInterval { get => _performanceKpiLastInterval; set { if (_performanceKpiLastInterval == value) return; _performanceKpiLastInterval = value; NotifyPropertyChanged(EnterpriseProps.PerformanceKpiLastInterval); } }

        [DataMember(Order = 24), Display(Name = "Performance KPI Last - Enabled", GroupName = "Tag")]
        public bool PerformanceKpiLastEnabled { get => _performanceKpiLastEnabled; set { if (_performanceKpiLastEnabled == value) return; _performanceKpiLastEnabled = value; NotifyPropertyChanged(EnterpriseProps.PerformanceKpiLastEnabled); } }

        /// <summary>
        /// This pair lists Enabled at Order 25 before its scan at Order 26, the reverse of the
        /// other pairs. Swapping the Order values would change the serialized member order.
        /// </summary>
        [DataMember(Order = 25), Display(Name = "Last Value - Enabled", GroupName = "Tag")]
        public bool TagValuesEnabled { get => _tagValuesEnabled; set { if (_tagValuesEnabled == value) return; _tagValuesEnabled = value; NotifyPropertyChanged(EnterpriseProps.TagValuesEnabled); } }

        /// <summary>
        /// The Last Value scan defaults to one day.
        /// </summary>
        [DataMember(Order = 26), Display(Name = "Last Value - Scan", GroupName = "Tag")]
        public TimeSpan TagValuesInterval { get => _tagValuesInterval; set { if (_tagValuesInterval == value) return; _tagValuesInterval = value; NotifyPropertyChanged(EnterpriseProps.TagValuesInterval); } }

        /// <summary>
        /// The Limits scan has the same setter shape, notifying under the TagLimitsInterval name.
        /// </summary>
        [DataMember(Order = 27), Display(Name = "Limits - Scan", GroupName = "Tag")]
        public TimeSpan TagLimitsInterval { get => _tagLimitsInterval; set { if (_tagLimitsInterval == value) return; _tagLimitsInterval = value; NotifyPropertyChanged(EnterpriseProps.TagLimitsInterval);  } }

        [DataMember(Order = 28), Display(Name = "Limits - Enabled", GroupName = "Tag")]
        public bool TagLimitsEnabled { get => _tagLimitsEnabled; set { if (_tagLimitsEnabled == value) return; _tagLimitsEnabled = value; NotifyPropertyChanged(EnterpriseProps.TagLimitsEnabled); } }


        /// <summary>
        /// The Dimensions group has only a scan and an Enabled flag, defaulting to one day and
        /// true.
        /// </summary>
        [DataMember(Order = 29), Display(Name = "Scan", GroupName = "Dimensions")]
        public TimeSpan DimensionsInterval { get => _dimensionsInterval; set { if (_dimensionsInterval == value) return; _dimensionsInterval = value; NotifyPropertyChanged(EnterpriseProps.DimensionsInterval); } }

        [DataMember(Order = 30), Display(Name = "Enabled", GroupName = "Dimensions")]
        public bool DimensionsEnabled { get => _dimensionsEnabled; set { if (_dimensionsEnabled == value) return; _dimensionsEnabled = value; NotifyPropertyChanged(EnterpriseProps.DimensionsEnabled); } }


        /// <summary>
        /// The OEE group repeats the CPA group's layout (KPI start, scan, historical scan,
        /// packages, enabled, Info pair, KPI Last pair) at Orders 31 to 39.
        /// </summary>
        [DataMember(Order = 31), Display(Name = "KPI - Start", GroupName = "OEE")]
        public DateTime OeeKpiStart { get => _oeeKpiStart; set { if (_oeeKpiStart == value) return; _oeeKpiStart = value; NotifyPropertyChanged(EnterpriseProps.OeeKpiStart); } }

        [DataMember(Order = 32), Display(Name = "KPI - Scan", GroupName = "OEE")]
        public TimeSpan OeeKpiInterval { get => _oeeKpiInterval; set { if (_oeeKpiInterval == value) return; _oeeKpiInterval = value; NotifyPropertyChanged(EnterpriseProps.OeeKpiInterval); } }

        /// <summary>
        /// The backing field is _oeeKpiHistyoricalInterval. Listeners receive the
        /// OeeKpiHistoricalInterval name.
        /// </summary>
        [DataMember(Order = 33), Display(Name = "KPI Historical - Scan", GroupName = "OEE")]
        public TimeSpan OeeKpiHistoricalInterval { get => _oeeKpiHistyoricalInterval; set { if (_oeeKpiHistyoricalInterval == value) return; _oeeKpiHistyoricalInterval = value; NotifyPropertyChanged(EnterpriseProps.OeeKpiHistoricalInterval); } }

        /// <summary>
        /// The label reuses the "(per cpa)" wording of the CPA group. The default is 50.
        /// </summary>
        [DataMember(Order = 34), Display(Name = "KPI Historical - Total Packages (per cpa)", GroupName = "OEE")]
        public int OeeKpiHistoricalPackages { get => _oeeKpiHistoricalPackages; set { if (_oeeKpiHistoricalPackages == value) return; _oeeKpiHistoricalPackages = value; NotifyPropertyChanged(EnterpriseProps.OeeKpiHistoricalPackages); } }

        [DataMember(Order = 35), Display(Name = "KPI - Enabled", GroupName = "OEE")]
        public bool OeeKpiEnabled { get => _oeeKpiEnabled; set { if (_oeeKpiEnabled == value) return; _oeeKpiEnabled = value; NotifyPropertyChanged(EnterpriseProps.OeeKpiEnabled); } }

        [DataMember(Order = 36), Display(Name = "Info - Scan", GroupName = "OEE")]
        public TimeSpan OeeInfoInterval { get => _oeeInfoInterval; set { if (_oeeInfoInterval == value) return; _oeeInfoInterval = value; NotifyPropertyChanged(EnterpriseProps.OeeInfoInterval); } }

        [DataMember(Order = 37), Display(Name = "Info - Enabled", GroupName = "OEE")]
        public bool OeeInfoEnabled { get => _oeeInfoEnabled; set { if (_oeeInfoEnabled == value) return; _oeeInfoEnabled = value; NotifyPropertyChanged(EnterpriseProps.OeeInfoEnabled); } }

        /// <summary>
        /// The OEE KPI Last scan defaults to one day, and its flag below defaults to true.
        /// </summary>
        [DataMember(Order = 38), Display(Name = "KPI Last - Scan", GroupName = "OEE")]
        public TimeSpan OeeKpiLastInterval { get => _oeeKpiLastInterval; set { if (_oeeKpiLastInterval == value) return; _oeeKpiLastInterval = value; NotifyPropertyChanged(EnterpriseProps.OeeKpiLastInterval); } }

        [DataMember(Order = 39), Display(Name = "KPI Last - Enabled", GroupName = "OEE")]
        public bool OeeKpiLastEnabled { get => _oeeKpiLastEnabled; set { if (_oeeKpiLastEnabled == value) return; _oeeKpiLastEnabled = value; NotifyPropertyChanged(EnterpriseProps.OeeKpiLastEnabled); } }
        #region Change notification

        /// <summary>
        /// Default event for raising PropertyChanged
        /// </summary>
        public new event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // The new event keeps no handler storage of its own. Adding forwards to the base
            // event, so a handler attached through this type is kept in the same list the base
            // class uses.
            add { base.PropertyChanged += value; }
            // Removal also forwards, so a handler added through either the base type or this type
            // can be removed through the other.
            remove { base.PropertyChanged -= value; }
        }

        #endregion Change notification

        /// <summary>
        /// These initializers supply the defaults when the object is constructed normally.
        /// DataContractSerializer creates objects without running constructors or field
        /// initializers. If it is used, any member missing from the input keeps the type's zero
        /// value (TimeSpan.Zero, false, 0, DateTime.MinValue) rather than these defaults.
        /// </summary>
        private Guid _authToken = Guid.Empty;
        /// <summary>
        /// DateTime.Today is read once per instance, giving local midnight of the creation day.
        /// </summary>
        private DateTime _startTrend = DateTime.Today;
        private TimeSpan _intervalTrend = TimeSpan.FromDays(1);
        private TimeSpan _trendHistoricalInterval = TimeSpan.FromMinutes(5);
        /// <summary>
        /// The 2000 default applies per tag, according to the property's display label.
        /// </summary>
        private int _trendHistoricalPackages = 2000;

        private bool _trendEnabled = true;

        private DateTime _cpaKpiStart = DateTime.Today;
        private TimeSpan _cpaKpiInterval = TimeSpan.FromDays(1);

        /// <summary>
        /// Five minutes, matching the Trend and Performance historical defaults.
        /// </summary>
        private TimeSpan _cpaKpiHistyoricalInterval = TimeSpan.FromMinutes(5);

        /// <summary>
        /// The CPA default of 50 is shared by the OEE group's package count.
        /// </summary>
        private int _cpaKpiHistoricalPackages = 50;

        private bool _cpaKpiEnabled = true;

        private TimeSpan _cpaInfoInterval = TimeSpan.FromDays(1);
        private bool _cpaInfoEnabled =  true;
        /// <summary>
        /// One day, like every non-historical scan default in this class.
        /// </summary>
        private TimeSpan _cpaKpiLastInterval = TimeSpan.FromDays(1);


        private bool _cpaKpiLastEnabled =  true;
        private TimeSpan _tagInfoInterval = TimeSpan.FromDays(1);
        private bool _tagInfoEnabled = true;
        private DateTime _performanceKpiStart = DateTime.Today;
        private TimeSpan _performanceKpiInterval = TimeSpan.FromDays(1);

        private TimeSpan _performanceKpiHistoricalInterval = TimeSpan.FromMinutes(5);

        /// <summary>
        /// One, the smallest package default here, displayed as days per scan.
        /// </summary>
        private int _performanceKpiHistoricalPackages =  1;

        private bool _performanceKpiEnabled = true;

        private TimeSpan _performanceKpiLastInterval = TimeSpan.FromDays(1);

        private bool _performanceKpiLastEnabled = true;
        private bool _tagValuesEnabled =  true;
        /// <summary>
        /// The Last Value scan defaults to one day.
        /// </summary>
        private TimeSpan _tagValuesInterval = TimeSpan.FromDays(1);

        private TimeSpan _tagLimitsInterval = TimeSpan.FromDays(1);
        private bool _tagLimitsEnabled =  true;
        private TimeSpan _dimensionsInterval = TimeSpan.FromDays(1);
        private bool _dimensionsEnabled = true;
        private DateTime _oeeKpiStart = DateTime.Today;
        private TimeSpan _oeeKpiInterval = TimeSpan.FromDays(1);

        /// <summary>
        /// Five minutes, like the other historical scans.
        /// </summary>
        private TimeSpan _oeeKpiHistyoricalInterval = TimeSpan.FromMinutes(5);

        /// <summary>
        /// 50, the same as the CPA package default.
        /// </summary>
        private int _oeeKpiHistoricalPackages = 50;

        private bool _oeeKpiEnabled = true;

        private TimeSpan _oeeInfoInterval = TimeSpan.FromDays(1);
        private bool _oeeInfoEnabled =  true;
        private TimeSpan _oeeKpiLastInterval = TimeSpan.FromDays(1);

        /// <summary>
        /// With this flag, every Enabled setting in the class defaults to true.
        /// </summary>
        private bool _oeeKpiLastEnabled = true;
    }
}
