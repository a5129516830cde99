/*
 * Carries one cause-and-effect link between two tags as a serializable, change-notifying record. A
 * cause side and an effect side each hold an ID, a name, a description, a current value, two
 * limits, a four-level location path and a net-savings figure; a factor, an editor stamp and a KPI
 * flag follow. Each public property wraps a private backing field. Its setter returns early when
 * the new value equals the stored one; otherwise it stores the value and calls the inherited
 * OnPropertyChanged with the property's name. No setter depends on another, so properties can be
 * assigned in any order.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Logbook;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized. None of them sets Name, so
    /// each wire name is the property name as written, and renaming a property changes the contract
    /// that other ends expect.
    /// </summary>
    [DataContract]
    public class TagCauseEffectDTO : DataValidatingModel,ITagCauseEffect, IEntity, IEntity<int>
    {
        /// <summary>
        /// Every backing field is hidden from debugger variable windows so only the notifying
        /// properties appear there; the same attribute repeats on each field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagCauseID;        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cause;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CauseDescription;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _CauseValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _CauseLowLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _CauseLimitToNotify;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CauseMill;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CauseArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CauseProcess;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CauseProcessGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CauseProcessSubGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _CauseNetSavings;

        /// <summary>
        /// The effect fields from here to _EffectNetSavings mirror the cause fields above one for
        /// one, with the same types and in the same order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _TagEffectID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Effect;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EffectDescription;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _EffectValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _EffectLowLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _EffectLimitToNotify;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EffectMill;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EffectArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EffectProcess;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EffectProcessGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EffectProcessSubGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _EffectNetSavings;
        /// <summary>
        /// Factor is a plain int with no range check, so zero and negative values are stored and
        /// notified like any other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Factor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isKpiEnabled;


        /// <summary>
        /// Each setter follows this pattern. The equality check prevents a notification when a
        /// caller reassigns the current value. The string passed to OnPropertyChanged is a literal,
        /// so renaming the property without editing it makes listeners receive a name that no
        /// longer exists.
        /// </summary>
        [DataMember]
        public int ID { get => _ID; set { if (_ID == value) return; _ID = value; this.OnPropertyChanged("ID"); } }
        [DataMember]
        public int TagCauseID { get => _TagCauseID; set { if (_TagCauseID == value) return; _TagCauseID = value; this.OnPropertyChanged("TagCauseID"); } }
        /// <summary>
        /// The static string.Equals is ordinal, case-sensitive and accepts null: setting null over
        /// null is silent, while changing "Area" to "area" counts as a change and notifies.
        /// </summary>
        [DataMember]
        public string Cause { get => _Cause; set { if (string.Equals(_Cause, value)) return; _Cause = value; this.OnPropertyChanged("Cause"); } }
        [DataMember]
        public string CauseDescription { get => _CauseDescription; set { if (string.Equals(_CauseDescription, value)) return; _CauseDescription = value; this.OnPropertyChanged("CauseDescription"); } }
        /// <summary>
        /// Nullable.Equals treats two nulls as equal and null versus 0 as different. With values
        /// present it uses double.Equals, so NaN over NaN is silent, and 0.0 over -0.0 is silent
        /// too because they compare equal. The check reads the current value through the getter,
        /// which returns the backing field.
        /// </summary>
        [DataMember]
        public double? CauseValue { get => _CauseValue; set { if (Nullable.Equals(CauseValue, value)) return; _CauseValue = value; this.OnPropertyChanged("CauseValue"); } }
        [DataMember]
        public double? CauseLowLimit { get => _CauseLowLimit; set { if (Nullable.Equals(CauseLowLimit, value)) return; _CauseLowLimit = value; this.OnPropertyChanged("CauseLowLimit"); } }
        [DataMember]
        public double? CauseLimitToNotify { get => _CauseLimitToNotify; set { if (Nullable.Equals(CauseLimitToNotify, value)) return; _CauseLimitToNotify = value; this.OnPropertyChanged("CauseLimitToNotify"); } }
        [DataMember]
        public string CauseMill { get => _CauseMill; set { if (string.Equals(_CauseMill, value)) return; _CauseMill = value; this.OnPropertyChanged("CauseMill"); } }
        [DataMember]
        public string CauseArea { get => _CauseArea; set { if (string.Equals(_CauseArea, value)) return; _CauseArea = value; this.OnPropertyChanged("CauseArea"); } }
        [DataMember]
        public string CauseProcess { get => _CauseProcess; set { if (string.Equals(_CauseProcess, value)) return; _CauseProcess = value; this.OnPropertyChanged("CauseProcess"); } }
        [DataMember]
        public string CauseProcessGroup { get => _CauseProcessGroup; set { if (string.Equals(_CauseProcessGroup, value)) return; _CauseProcessGroup = value; this.OnPropertyChanged("CauseProcessGroup"); } }
        [DataMember]
        public string CauseProcessSubGroup { get => _CauseProcessSubGroup; set { if (string.Equals(_CauseProcessSubGroup, value)) return; _CauseProcessSubGroup = value; this.OnPropertyChanged("CauseProcessSubGroup"); } }
        [DataMember]
        public double? CauseNetSavings { get => _CauseNetSavings; set { if (Nullable.Equals(CauseNetSavings, value)) return; _CauseNetSavings = value; this.OnPropertyChanged("CauseNetSavings"); } }
        /// <summary>
        /// TagEffectID pairs with TagCauseID; the two are independent ints, and nothing here checks
        /// that they differ or are nonzero.
        /// </summary>
        [DataMember]
        public int TagEffectID { get => _TagEffectID; set { if (_TagEffectID == value) return; _TagEffectID = value; this.OnPropertyChanged("TagEffectID"); } }
        [DataMember]
        public string Effect { get => _Effect; set { if (string.Equals(_Effect, value)) return; _Effect = value; this.OnPropertyChanged("Effect"); } }
        [DataMember]
        public string EffectDescription { get => _EffectDescription; set { if (string.Equals(_EffectDescription, value)) return; _EffectDescription = value; this.OnPropertyChanged("EffectDescription"); } }
        [DataMember]
        public double? EffectValue { get => _EffectValue; set { if (Nullable.Equals(EffectValue, value)) return; _EffectValue = value; this.OnPropertyChanged("EffectValue"); } }
        [DataMember]
        public double? EffectLowLimit { get => _EffectLowLimit; set { if (Nullable.Equals(EffectLowLimit, value)) return; _EffectLowLimit = value; this.OnPropertyChanged("EffectLowLimit"); } }
        [DataMember]
        public double? EffectLimitToNotify { get => _EffectLimitToNotify; set { if (Nullable.Equals(EffectLimitToNotify, value)) return; _EffectLimitToNotify = value; this.OnPropertyChanged("EffectLimitToNotify"); } }
        [DataMember]
        public string EffectMill { get => _EffectMill; set { if (string.Equals(_EffectMill, value)) return; _EffectMill = value; this.OnPropertyChanged("EffectMill"); } }
        [DataMember]
        public string EffectArea { get => _EffectArea; set { if (string.Equals(_EffectArea, value)) return; _EffectArea = value; this.OnPropertyChanged("EffectArea"); } }
        [DataMember]
        public string EffectProcess { get => _EffectProcess; set { if (string.Equals(_EffectProcess, value)) return; _EffectProcess = value; this.OnPropertyChanged("EffectProcess"); } }
        [DataMember]
        public string EffectProcessGroup { get => _EffectProcessGroup; set { if (string.Equals(_EffectProcessGroup, value)) return; _EffectProcessGroup = value; this.OnPropertyChanged("EffectProcessGroup"); } }
        [DataMember]
        public string EffectProcessSubGroup { get => _EffectProcessSubGroup; set { if (string.Equals(_EffectProcessSubGroup, value)) return; _EffectProcessSubGroup = value; this.OnPropertyChanged("EffectProcessSubGroup"); } }
        [DataMember]
        public double? EffectNetSavings { get => _EffectNetSavings; set { if (Nullable.Equals(EffectNetSavings, value)) return; _EffectNetSavings = value; this.OnPropertyChanged("EffectNetSavings"); } }
        [DataMember]
        public int Factor { get => _Factor; set { if (_Factor == value) return; _Factor = value; this.OnPropertyChanged("Factor"); } }
        /// <summary>
        /// The Display attribute takes its label from the Strings resource class under the key
        /// EditedBy, which differs from the property name; DataMember still serializes the member
        /// as EditedByName.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public string EditedByName { get => _EditedByName; set { if (string.Equals(_EditedByName, value)) return; _EditedByName = value; this.OnPropertyChanged("EditedByName"); } }
        /// <summary>
        /// DateTime.Equals compares ticks only and ignores Kind. Assigning a value with the same
        /// ticks but Kind Utc over one with Kind Local therefore returns early: no notification
        /// fires and the stored Kind stays Local.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp { get => _EditedTimestamp; set { if (DateTime.Equals(_EditedTimestamp, value)) return; _EditedTimestamp = value; this.OnPropertyChanged("EditedTimestamp"); } }
        /// <summary>
        /// The lower-case name is also the serialized member name and the notification string, so
        /// both change together with any rename.
        /// </summary>
        [DataMember]
        public bool isKpiEnabled { get => _isKpiEnabled; set { if (_isKpiEnabled == value) return; _isKpiEnabled = value; this.OnPropertyChanged("isKpiEnabled"); } }
    }
}
