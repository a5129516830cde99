/*
 * Settings for the diagnostic driver: an enable flag, an interval, and whether and for how long
 * historical data is kept. The defaults are on, one minute, keep, and 30 days.
 */
using Ralronix.Domain.Common.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public class DiagnosticDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
        [Display(Name = "Enabled")]
        public bool Enabled { get; set; } = true;

        [DataMember(Order = 2)]
        [Display(Name = "Interval")]
        public TimeSpan Interval { get; set; } = TimeSpan.FromMinutes(1);

        [DataMember(Order = 3)]
        [Display(Name = "Keep Historical Data")]
        public bool KeepHistoricalData { get; set; } = true;

        [DataMember(Order = 4)]
        [Display(Name = "Delete Historical Data After")]
        public TimeSpan DeleteHistorialDataAfter { get; set; } = TimeSpan.FromDays(30);
    }
}
