/*
 * Holds one tag's editable settings as private backing fields behind change-checked properties,
 * for data binding. Each setter compares the incoming value with the stored one, returns early if
 * they match, and otherwise stores it and calls NotifyPropertyChanged, which is inherited from
 * LimitGeneratorItem. Some setters also announce read-only properties computed from their field:
 * HasLimit from the four specification and normal limits, and the two KPI views from
 * PerformanceKPILast. UpdateValues refreshes an existing instance from another one by sending each
 * copied value through these setters, so listeners hear only about real changes.
 */
using MathNet.Numerics.Statistics;

using Quaveno.Service.Shared;

using Quaveno.Service.Shared.Abstract;

using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.CostManagement.Enums;
using System;


using System.ComponentModel.DataAnnotations;





namespace Quaveno.Service.Client.Core.Api

{
    /// <summary>
    /// Observable model of one tag's limits, ranges, units and KPI flags. Each setter raises
    /// PropertyChanged only when the stored value actually changes.
    /// </summary>
    public class TagLimitGenerator : LimitGeneratorItem
    {
        /// <summary>
        /// Defaults to 0 until assigned; the int comparison below means setting 0 on a fresh
        /// instance raises nothing.
        /// </summary>
        int idTag;
        public int IdTag
        {

            get => idTag;

            set

            {

                if (this.idTag == value)

                    return;

                // In every setter the field is written before the notification, so a handler that
                // reads the property back sees the new value.
                this.idTag = value;

                NotifyPropertyChanged(nameof(IdTag));



            }

        }

        /// <summary>
        /// Null is a separate state from every enum member, so moving from a member to null, or
        /// from null to a member, notifies.
        /// </summary>
        LimitEntryType? lastLimitType;

        public LimitEntryType? LastLimitType

        {

            get => lastLimitType;

            set

            {

                // This compares against the property rather than the field, which gives the same
                // result because the getter returns the field. Two nulls count as equal and raise
                // no notification.
                if (Nullable.Equals(LastLimitType, value))

                    return;

                lastLimitType = value;

                NotifyPropertyChanged(nameof(LastLimitType));



            }

        }

        /// <summary>
        /// Plain flag; like the other bool setters it notifies only when the value flips.
        /// </summary>
        bool hasGrade;
        public bool HasGrade

        {

            get => hasGrade;

            set

            {

                if (this.hasGrade == value)

                    return;

                this.hasGrade = value;

                NotifyPropertyChanged(nameof(HasGrade));



            }

        }

        /// <summary>
        /// Exposed as KPIEnabled; it is independent of PerformanceKPILast and does not gate the KPI
        /// views.
        /// </summary>
        bool kpiEnabled;

        public bool KPIEnabled

        {

            get => kpiEnabled;

            set

            {

                if (kpiEnabled == value)

                    return;

                kpiEnabled = value;

                NotifyPropertyChanged(nameof(KPIEnabled));



            }

        }



        /// <summary>
        /// Copied by UpdateValues like the other flags.
        /// </summary>
        bool quavenoGapEnabled;

        public bool QuavenoGapEnabled

        {

            get => quavenoGapEnabled;

            set

            {

                if (this.quavenoGapEnabled == value)

                    return;

                this.quavenoGapEnabled = value;

                NotifyPropertyChanged(nameof(QuavenoGapEnabled));



            }

        }

        /// <summary>
        /// Null and the empty string are different under ordinal comparison, so changing one to the
        /// other raises a notification.
        /// </summary>
        string description;
        public string Description

        {

            get => description;

            set

            {

                // The comparison is ordinal, so a change only in letter case still counts as a
                // change and notifies.
                if (string.Equals(description, value, System.StringComparison.Ordinal))

                    return;

                description = value;

                NotifyPropertyChanged(nameof(Description));



            }

        }



        /// <summary>
        /// Same ordinal rule as Description: a change only in letter case notifies.
        /// </summary>
        string tagName;

        public string TagName

        {

            get => tagName; set

            {

                if (string.Equals(tagName, value, System.StringComparison.Ordinal))

                    return;

                tagName = value;

                NotifyPropertyChanged(nameof(TagName));


            }

        }

        /// <summary>
        /// The percentage that both KPI views read; they have no fields of their own and are
        /// recomputed on each read.
        /// </summary>
        float? performanceKPILast;

        public float? PerformanceKPILast

        {

            get => performanceKPILast;

            set

            {

                // Null-to-null is no change. Null-to-value and value-to-null both notify.
                if (Nullable.Equals(PerformanceKPILast, value))

                    return;

                // Stored first, because the notifications below make listeners read the two views,
                // which compute from this field.
                performanceKPILast = value;

                // The two derived views are computed from this value, so they are announced too.
                // Bindings on them would go stale otherwise.
                NotifyPropertyChanged(nameof(PerformanceKPILastToShow));

                NotifyPropertyChanged(nameof(PerformanceKPILastToFilter));

                // The property's own name is announced last, after its two derived views.
                NotifyPropertyChanged(nameof(PerformanceKPILast));



            }

        }

        /// <summary>
        /// Ordinal comparison as in the other string setters; null is allowed and stored as is.
        /// </summary>
        string process;

        public string Process

        {

            get => process;

            set

            {

                if (string.Equals(process, value, System.StringComparison.Ordinal))

                    return;

                process = value;

                NotifyPropertyChanged(nameof(Process));


            }

        }

        /// <summary>
        /// Area follows the same rules as Process.
        /// </summary>
        string area;

        public string Area

        {

            get => area;

            set

            {

                if (string.Equals(area, value, System.StringComparison.Ordinal))

                    return;

                area = value;

                NotifyPropertyChanged(nameof(Area));


            }

        }

        /// <summary>
        /// The field name differs from the property name RBM; bindings must use the property name,
        /// which is what is announced.
        /// </summary>
        bool _isRBM;

        public bool RBM

        {

            get => _isRBM;

            set

            {

                if (this._isRBM == value)

                    return;

                this._isRBM = value;

                NotifyPropertyChanged(nameof(RBM));



            }

        }

        /// <summary>
        /// Any byte value from 0 to 255 is accepted; nothing here checks it against a set of
        /// groups.
        /// </summary>
        byte _rbmRiskGroup;

        public byte RBMRiskGroup

        {

            get => _rbmRiskGroup;

            set

            {

                if (this._rbmRiskGroup == value)

                    return;

                this._rbmRiskGroup = value;

                NotifyPropertyChanged(nameof(RBMRiskGroup));



            }

        }



        /// <summary>
        /// Backs OEE; independent of OEEVariable, and neither setter changes the other.
        /// </summary>
        bool _isOEE;

        public bool OEE

        {

            get => _isOEE;

            set

            {

                if (_isOEE == value)

                    return;

                _isOEE = value;

                NotifyPropertyChanged(nameof(OEE));



            }

        }

        /// <summary>
        /// Backs OEEVariable; no rule here ties it to OEE.
        /// </summary>
        bool _isOEEVariable;

        public bool OEEVariable

        {

            get => _isOEEVariable;

            set

            {

                if (this._isOEEVariable == value)

                    return;

                this._isOEEVariable = value;

                NotifyPropertyChanged(nameof(OEEVariable));



            }

        }

        /// <summary>
        /// Backs CPAProcessVar despite the shorter field name.
        /// </summary>
        bool _isProcessVar;

        public bool CPAProcessVar

        {

            get => _isProcessVar;

            set

            {

                if (_isProcessVar == value)

                    return;

                _isProcessVar = value;

                NotifyPropertyChanged(nameof(CPAProcessVar));


            }

        }

        /// <summary>
        /// Does not announce HasLimit, since HasLimit reads only the four specification and normal
        /// limits. Nothing here checks that the high end is above the low end.
        /// </summary>
        double currentEngHigh;

        public double CurrentEngHigh

        {

            get => currentEngHigh;

            set

            {

                // Double equality treats NaN as unequal to itself, so assigning NaN again always
                // notifies. The same holds for every double setter here.
                if (this.currentEngHigh == value)

                    return;

                this.currentEngHigh = value;

                NotifyPropertyChanged(nameof(CurrentEngHigh));



            }

        }

        /// <summary>
        /// Whether any specification or normal limit is set (non-zero).
        /// </summary>
        public bool HasLimit => CurrentLSL != 0 || CurrentLNL != 0 || CurrentUNL != 0 || CurrentUSL != 0;

        /// <summary>
        /// HasLimit treats 0 as unset. With LSL 0, LNL 0, UNL 0 and USL 5 it is true; with all four
        /// at 0 it is false. NaN is unequal to 0, so a NaN limit counts as set.
        /// </summary>
        double currentUSL;

        public double CurrentUSL

        {

            get => currentUSL;

            set

            {

                if (currentUSL == value)

                    return;

                currentUSL = value;

                // HasLimit depends on the specification and normal limits, so each of those four
                // setters announces it along with its own name.
                NotifyPropertyChanged(nameof(HasLimit));

                NotifyPropertyChanged(nameof(CurrentUSL));


            }

        }

        /// <summary>
        /// Same pattern as CurrentUSL; no ordering against the other limits, such as UNL at or
        /// below USL, is enforced.
        /// </summary>
        double currentUNL;

        public double CurrentUNL

        {

            get => currentUNL;

            set

            {

                if (this.currentUNL == value)

                    return;

                this.currentUNL = value;

                NotifyPropertyChanged(nameof(HasLimit));

                NotifyPropertyChanged(nameof(CurrentUNL));


            }

        }

        /// <summary>
        /// Like CurrentEngHigh, it does not affect HasLimit.
        /// </summary>
        double currentEngLow;

        public double CurrentEngLow

        {

            get => currentEngLow;

            set

            {

                if (this.currentEngLow == value)

                    return;

                this.currentEngLow = value;

                NotifyPropertyChanged(nameof(CurrentEngLow));



            }

        }

        /// <summary>
        /// Zero counts as no limit for HasLimit, so a lower specification limit of exactly 0 cannot
        /// be told apart from an unset one.
        /// </summary>
        double currentLSL;

        public double CurrentLSL

        {

            get => currentLSL;

            set

            {

                if (currentLSL == value)

                    return;

                currentLSL = value;

                NotifyPropertyChanged(nameof(HasLimit));

                NotifyPropertyChanged(nameof(CurrentLSL));


            }

        }

        /// <summary>
        /// Announces HasLimit as the other three limit setters do.
        /// </summary>
        double currentLNL;

        public double CurrentLNL

        {

            get => currentLNL;

            set

            {

                if (this.currentLNL == value)

                    return;

                this.currentLNL = value;

                NotifyPropertyChanged(nameof(HasLimit));

                NotifyPropertyChanged(nameof(CurrentLNL));



            }

        }

        /// <summary>
        /// The filter bounds are plain stored values; nothing in this class derives them from the
        /// current limits or from each other.
        /// </summary>
        double filterUpper;

        public double FilterUpper

        {

            get => filterUpper;

            set

            {

                if (this.filterUpper == value)

                    return;

                this.filterUpper = value;

                NotifyPropertyChanged(nameof(FilterUpper));



            }

        }

        /// <summary>
        /// No check that FilterLower stays below FilterUpper.
        /// </summary>
        double filterLower;

        public double FilterLower

        {

            get => filterLower;

            set

            {

                if (this.filterLower == value)

                    return;

                this.filterLower = value;

                NotifyPropertyChanged(nameof(FilterLower));


            }

        }

        /// <summary>
        /// The filtered limits below are separate from the current ones: setting one never updates
        /// the other, and none of them affects HasLimit.
        /// </summary>
        double filteredEngHigh;

        public double FilteredEngHigh

        {

            get => filteredEngHigh;

            set

            {

                if (this.filteredEngHigh == value)

                    return;

                this.filteredEngHigh = value;

                NotifyPropertyChanged(nameof(FilteredEngHigh));


            }

        }

        /// <summary>
        /// Plain storage; same pattern as FilteredEngHigh.
        /// </summary>
        double filteredUSL;

        public double FilteredUSL

        {

            get => filteredUSL;

            set

            {

                if (this.filteredUSL == value)

                    return;

                this.filteredUSL = value;

                NotifyPropertyChanged(nameof(FilteredUSL));



            }

        }

        /// <summary>
        /// Plain storage; no notification of HasLimit.
        /// </summary>
        double filteredUNL;

        public double FilteredUNL

        {

            get => filteredUNL;

            set

            {

                if (this.filteredUNL == value)

                    return;

                this.filteredUNL = value;

                NotifyPropertyChanged(nameof(FilteredUNL));


            }

        }

        /// <summary>
        /// Plain storage like the other filtered values.
        /// </summary>
        double filteredEngLow;

        public double FilteredEngLow

        {

            get => filteredEngLow;

            set

            {

                if (this.filteredEngLow == value)

                    return;

                this.filteredEngLow = value;

                NotifyPropertyChanged(nameof(FilteredEngLow));



            }

        }

        /// <summary>
        /// Plain storage; independent of CurrentLSL.
        /// </summary>
        double filteredLSL;

        public double FilteredLSL

        {

            get => filteredLSL;

            set

            {

                if (this.filteredLSL == value)

                    return;

                this.filteredLSL = value;

                NotifyPropertyChanged(nameof(FilteredLSL));


            }

        }

        /// <summary>
        /// Last of the filtered values; same pattern.
        /// </summary>
        double filteredLNL;

        public double FilteredLNL

        {

            get => filteredLNL;

            set

            {

                if (this.filteredLNL == value)

                    return;

                this.filteredLNL = value;

                NotifyPropertyChanged(nameof(FilteredLNL));


            }

        }

        /// <summary>
        /// Ordinal comparison, so a change such as from one case of a unit symbol to another
        /// notifies.
        /// </summary>
        string engUnits;

        public string EngUnits

        {

            get => engUnits;

            set

            {

                if (string.Equals(engUnits, value, StringComparison.Ordinal))

                    return;

                engUnits = value;

                NotifyPropertyChanged(nameof(EngUnits));



            }

        }

        /// <summary>
        /// EngLow and EngHigh are stored apart from CurrentEngLow and CurrentEngHigh; this class
        /// keeps no link between the two pairs.
        /// </summary>
        double engLow;

        public double EngLow

        {

            get => engLow;

            set

            {

                if (engLow == value)

                    return;

                engLow = value;

                NotifyPropertyChanged(nameof(EngLow));



            }

        }

        /// <summary>
        /// No check here that EngHigh is above EngLow.
        /// </summary>
        double engHigh;

        public double EngHigh

        {

            get => engHigh;

            set

            {

                if (engHigh == value)

                    return;

                engHigh = value;

                NotifyPropertyChanged(nameof(EngHigh));


            }

        }

        /// <summary>
        /// Ordinal string comparison, as in the other string setters.
        /// </summary>
        string editedByName;

        public string EditedByName

        {

            get => editedByName;

            set

            {

                if (string.Equals(editedByName, value, System.StringComparison.Ordinal))

                    return;

                editedByName = value;

                NotifyPropertyChanged(nameof(EditedByName));


            }

        }

        /// <summary>
        /// DateTime equality compares ticks only, so a value that differs only in its Kind raises
        /// no notification and is not stored.
        /// </summary>
        DateTime editedTimestamp;

        public DateTime EditedTimestamp

        {

            get => editedTimestamp;

            set

            {

                if (editedTimestamp == value)

                    return;

                editedTimestamp = value;

                NotifyPropertyChanged(nameof(EditedTimestamp));



            }

        }

        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        int raw_material_id;
        public int RawMaterialId
        {
            get => raw_material_id;
            set
            {
                if (raw_material_id == value)
                    return;
                raw_material_id = value;
                NotifyPropertyChanged(nameof(RawMaterialId));
            }
        }

        /// <summary>
        /// Enum comparison; an undefined numeric value of the enum is stored like any other.
        /// </summary>
        TargetDirection raw_material_target_type;
        public TargetDirection RawMaterialTargetType
        {
            get => raw_material_target_type;
            set
            {
                if (raw_material_target_type == value)
                    return;
                raw_material_target_type = value;
                NotifyPropertyChanged(nameof(RawMaterialTargetType));
            }
        }
        /// <summary>
        /// Scales the stored percentage to a fraction, e.g. 87.5 becomes 0.875. Null stays null.
        /// </summary>
        public float? PerformanceKPILastToShow => PerformanceKPILast / 100;
        /// <summary>
        /// Rounds to one decimal for filtering, e.g. 87.46 becomes 87.5. Math.Round's default sends
        /// exact midpoints to the even digit. Null stays null.
        /// </summary>
        public float? PerformanceKPILastToFilter => this.PerformanceKPILast.HasValue ? (float)Math.Round((double)this.PerformanceKPILast, 1) : (float?)null;
        /// <summary>
        /// Copies the listed fields from updatedTag through the setters, so only values that differ
        /// raise notifications. updatedTag must not be null. IdTag, the filter bounds, the filtered
        /// limits, the edit name and timestamp, PerformanceKPILast and RawMaterialTargetType are
        /// not copied and keep their current values.
        /// </summary>
        public void UpdateValues(TagLimitGenerator updatedTag)
        {
            // A null argument fails here on the first read, before any property of this instance
            // has changed.
            this.TagName = updatedTag.TagName;
            this.Description = updatedTag.Description;
            this.Process = updatedTag.Process;
            this.Area = updatedTag.Area;
            this.HasGrade = updatedTag.HasGrade;
            // The limits are copied before the engineering range. Each of these four setters also
            // announces HasLimit as it changes.
            this.CurrentLSL = updatedTag.CurrentLSL;
            this.CurrentLNL = updatedTag.CurrentLNL;
            this.CurrentUNL = updatedTag.CurrentUNL;
            this.CurrentUSL = updatedTag.CurrentUSL;
            // The engineering range is copied after the limits and announces only its own names,
            // not HasLimit.
            this.CurrentEngHigh = updatedTag.CurrentEngHigh;
            this.CurrentEngLow = updatedTag.CurrentEngLow;            
            this.KPIEnabled = updatedTag.KPIEnabled;
            this.CPAProcessVar = updatedTag.CPAProcessVar;
            this.OEE = updatedTag.OEE;
            this.OEEVariable = updatedTag.OEEVariable;
            this.RBM = updatedTag.RBM;
            this.RBMRiskGroup = updatedTag.RBMRiskGroup;
            // Units and the EngLow and EngHigh range are copied after the flags; each setter still
            // filters out unchanged values.
            this.EngUnits = updatedTag.EngUnits;
            this.EngLow = updatedTag.EngLow;
            this.EngHigh = updatedTag.EngHigh;
            this.QuavenoGapEnabled = updatedTag.QuavenoGapEnabled;
            // AdditionalInformation is inherited from the base class; whether its setter checks
            // for changes depends on that class.
            this.AdditionalInformation = updatedTag.AdditionalInformation;
            // A null LastLimitType is copied too, clearing this instance's value.
            this.LastLimitType = updatedTag.LastLimitType;
            // Last copied value; RawMaterialTargetType is not copied with it.
            this.RawMaterialId = updatedTag.RawMaterialId;
        }
    }
}
