/*
 * Holds one set of press results as a serializable record that raises change notifications. It has
 * a long configuration id and an int nip number, then nullable measurements: roll and felt values
 * for top and bottom, top and bottom status and scan readings, paper and total figures, and a
 * units code with a recommended low-high range. Every setter compares the incoming value with the
 * stored one and returns without effect when they match; otherwise it stores the value and calls
 * OnPropertyChanged with the property's name. No property is derived from another.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// Represents a press manager result.
    /// </summary>
    [DataContract]
    public class PressManagerResults : DataValidatingModel
    {
        /* Fields */
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private long configurationIdField;

        /// <summary>
        /// Nip number and the configuration id are not nullable, so an unset value reads as 0 and
        /// cannot be told apart from a real 0, unlike the nullable fields below, which start as
        /// null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int nipNumberField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? maxPressureField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? nipWidthField;

        /// <summary>
        /// Roll values come in top/bottom pairs kept in separate fields; nothing links a top value
        /// to its bottom partner or to the totals further down.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? topRollVoidVolField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? bottomRollVoidVolField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? topH2ORollField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? bottomH2ORollField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? topFeltVoidVolField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? bottomFeltVoidVolField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? topH2OFeltField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? bottomH2OFeltField;

        /// <summary>
        /// Status values are int? with no range check; any integer, including a negative one, is
        /// stored as given.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? topStatusField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? bottomStatusField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? topScanProBeforeField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? bottomScanProBeforeField;

        /// <summary>
        /// Totals and the difference are plain stored values: setting TopH2ORoll or BottomH2OFelt
        /// leaves TotalH2O, TotalVoidVol and H2ODiff unchanged, so keeping them consistent is up to
        /// whoever fills this record.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? h2OPaperField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? totalH2OField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? totalVoidVolField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? h2ODiffField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? drynessOutPredictedField;

        /// <summary>
        /// Units is an int? code stored as given; changing it converts none of the other values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? unitsField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? recommendRangeLowField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? recommendRangeHighField;


        /* Properties */

        /// <summary>
        /// Gets or sets the configuration identifier.
        /// </summary>
        [DataMember]
        public long ConfigurationId
        {
            get => configurationIdField;
            // Because DataMember sits on the property, DataContractSerializer writes through this
            // setter when reading, so deserializing a non-zero id also raises a change
            // notification. The property name is the serialized element name, so renaming it
            // changes the data contract.
            set
            {
                // Plain == on long: assigning the current id again returns early with no
                // notification; only a different value is stored and announced.
                if (configurationIdField == value) return;
                configurationIdField = value;
                // Notification comes after the field is updated, so a handler that reads
                // ConfigurationId sees the new value.
                OnPropertyChanged(nameof(ConfigurationId));
            }
        }

        /// <summary>
        /// Gets or sets the NIP number.
        /// </summary>
        [DataMember]
        public int NipNumber
        {
            get => nipNumberField;
            set
            {
                // Compares the field directly; the nullable properties below compare through their
                // getter, which returns the same field, so both forms behave alike.
                if (nipNumberField == value) return;
                nipNumberField = value;
                OnPropertyChanged(nameof(NipNumber));
            }
        }

        /// <summary>
        /// Gets or sets the maximum pressure.
        /// </summary>
        [DataMember]
        public double? MaxPressure
        {
            get => maxPressureField;
            set
            {
                // Nullable.Equals treats two nulls as equal and null versus a value as different:
                // null to 3.5 notifies, 3.5 to 3.5 returns early, and 3.5 to null notifies again.
                if (Nullable.Equals(MaxPressure, value)) return;
                maxPressureField = value;
                OnPropertyChanged(nameof(MaxPressure));
            }
        }

        /// <summary>
        /// Gets or sets the nip width.
        /// </summary>
        [DataMember]
        public double? NipWidth
        {
            get => nipWidthField;
            set
            {
                // With both values present the comparison is double.Equals, which is exact: a
                // recomputed width of 0.30000000000000004 replacing 0.3 counts as a change and
                // notifies.
                if (Nullable.Equals(NipWidth, value)) return;
                nipWidthField = value;
                OnPropertyChanged(nameof(NipWidth));
            }
        }

        /// <summary>
        /// Gets or sets the top roll void volume.
        /// </summary>
        [DataMember]
        public double? TopRollVoidVol
        {
            get => topRollVoidVolField;
            set
            {
                // double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so assigning
                // -0.0 over a stored 0.0 returns early and the field keeps 0.0.
                if (Nullable.Equals(TopRollVoidVol, value)) return;
                topRollVoidVolField = value;
                OnPropertyChanged(nameof(TopRollVoidVol));
            }
        }

        /// <summary>
        /// Gets or sets the bottom roll void volume.
        /// </summary>
        [DataMember]
        public double? BottomRollVoidVol
        {
            get => bottomRollVoidVolField;
            set
            {
                if (Nullable.Equals(BottomRollVoidVol, value)) return;
                bottomRollVoidVolField = value;
                OnPropertyChanged(nameof(BottomRollVoidVol));
            }
        }

        /// <summary>
        /// Gets or sets the top roll h2O.
        /// </summary>
        [DataMember]
        public double? TopH2ORoll
        {
            get => topH2ORollField;
            set
            {
                if (Nullable.Equals(TopH2ORoll, value)) return;
                topH2ORollField = value;
                OnPropertyChanged(nameof(TopH2ORoll));
            }
        }

        /// <summary>
        /// Gets or sets the bottom roll h2O.
        /// </summary>
        [DataMember]
        public double? BottomH2ORoll
        {
            get => bottomH2ORollField;
            set
            {
                if (Nullable.Equals(BottomH2ORoll, value)) return;
                bottomH2ORollField = value;
                OnPropertyChanged(nameof(BottomH2ORoll));
            }
        }

        /// <summary>
        /// Gets or sets the top felt void volume.
        /// </summary>
        [DataMember]
        public double? TopFeltVoidVol
        {
            get => topFeltVoidVolField;
            set
            {
                if (Nullable.Equals(TopFeltVoidVol, value)) return;
                topFeltVoidVolField = value;
                OnPropertyChanged(nameof(TopFeltVoidVol));
            }
        }

        /// <summary>
        /// Gets or sets the bottom felt void volume.
        /// </summary>
        [DataMember]
        public double? BottomFeltVoidVol
        {
            get => bottomFeltVoidVolField;
            set
            {
                if (Nullable.Equals(BottomFeltVoidVol, value)) return;
                bottomFeltVoidVolField = value;
                OnPropertyChanged(nameof(BottomFeltVoidVol));
            }
        }

        /// <summary>
        /// Gets or sets the top felt H2O.
        /// </summary>
        [DataMember]
        public double? TopH2OFelt
        {
            get => topH2OFeltField;
            set
            {
                if (Nullable.Equals(TopH2OFelt, value)) return;
                topH2OFeltField = value;
                OnPropertyChanged(nameof(TopH2OFelt));
            }
        }

        /// <summary>
        /// Gets or sets the bottom felt H2O.
        /// </summary>
        [DataMember]
        public double? BottomH2OFelt
        {
            get => bottomH2OFeltField;
            set
            {
                if (Nullable.Equals(BottomH2OFelt, value)) return;
                bottomH2OFeltField = value;
                OnPropertyChanged(nameof(BottomH2OFelt));
            }
        }

        /// <summary>
        /// Gets or sets the top status.
        /// </summary>
        [DataMember]
        public int? TopStatus
        {
            get => topStatusField;
            set
            {
                // For int? a null and 0 differ, so changing an unset status to 0 stores it and
                // raises a notification.
                if (Nullable.Equals(TopStatus, value)) return;
                topStatusField = value;
                OnPropertyChanged(nameof(TopStatus));
            }
        }

        /// <summary>
        /// Gets or sets the bottom status.
        /// </summary>
        [DataMember]
        public int? BottomStatus
        {
            get => bottomStatusField;
            set
            {
                if (Nullable.Equals(BottomStatus, value)) return;
                bottomStatusField = value;
                OnPropertyChanged(nameof(BottomStatus));
            }
        }

        /// <summary>
        /// Gets or sets the top scan pro before.
        /// </summary>
        [DataMember]
        public double? TopScanProBefore
        {
            get => topScanProBeforeField;
            set
            {
                if (Nullable.Equals(TopScanProBefore, value)) return;
                topScanProBeforeField = value;
                OnPropertyChanged(nameof(TopScanProBefore));
            }
        }

        /// <summary>
        /// Gets or sets the bottom scan pro before.
        /// </summary>
        [DataMember]
        public double? BottomScanProBefore
        {
            get => bottomScanProBeforeField;
            set
            {
                if (Nullable.Equals(BottomScanProBefore, value)) return;
                bottomScanProBeforeField = value;
                OnPropertyChanged(nameof(BottomScanProBefore));
            }
        }

        /// <summary>
        /// Gets or sets the h2O paper.
        /// </summary>
        [DataMember]
        public double? H2OPaper
        {
            get => h2OPaperField;
            set
            {
                if (Nullable.Equals(H2OPaper, value)) return;
                h2OPaperField = value;
                OnPropertyChanged(nameof(H2OPaper));
            }
        }

        /// <summary>
        /// Gets or sets the total h2O.
        /// </summary>
        [DataMember]
        public double? TotalH2O
        {
            get => totalH2OField;
            set
            {
                // Only this property's own notification is raised; since nothing here is
                // recomputed, a listener on TotalH2O hears nothing when the top or bottom parts
                // change.
                if (Nullable.Equals(TotalH2O, value)) return;
                totalH2OField = value;
                OnPropertyChanged(nameof(TotalH2O));
            }
        }

        /// <summary>
        /// Gets or sets the total void volume.
        /// </summary>
        [DataMember]
        public double? TotalVoidVol
        {
            get => totalVoidVolField;
            set
            {
                if (Nullable.Equals(TotalVoidVol, value)) return;
                totalVoidVolField = value;
                OnPropertyChanged(nameof(TotalVoidVol));
            }
        }

        /// <summary>
        /// Gets or sets the h2O diff.
        /// </summary>
        [DataMember]
        public double? H2ODiff
        {
            get => h2ODiffField;
            set
            {
                if (Nullable.Equals(H2ODiff, value)) return;
                h2ODiffField = value;
                OnPropertyChanged(nameof(H2ODiff));
            }
        }

        /// <summary>
        /// Gets or sets the dryness out predicted.
        /// </summary>
        [DataMember]
        public double? DrynessOutPredicted
        {
            get => drynessOutPredictedField;
            set
            {
                if (Nullable.Equals(DrynessOutPredicted, value)) return;
                drynessOutPredictedField = value;
                OnPropertyChanged(nameof(DrynessOutPredicted));
            }
        }

        /// <summary>
        /// Gets or sets the units.
        /// </summary>
        [DataMember]
        public int? Units
        {
            get => unitsField;
            set
            {
                if (Nullable.Equals(Units, value)) return;
                unitsField = value;
                OnPropertyChanged(nameof(Units));
            }
        }

        /// <summary>
        /// Gets or sets the recommended range low.
        /// </summary>
        [DataMember]
        public double? RecommendRangeLow
        {
            get => recommendRangeLowField;
            set
            {
                // Nothing checks that the low bound is at most the high bound, and either bound
                // may be null while the other is set; a low above the high is stored as given.
                if (Nullable.Equals(RecommendRangeLow, value)) return;
                recommendRangeLowField = value;
                OnPropertyChanged(nameof(RecommendRangeLow));
            }
        }

        /// <summary>
        /// Gets or sets the recommended range high.
        /// </summary>
        [DataMember]
        public double? RecommendRangeHigh
        {
            get => recommendRangeHighField;
            set
            {
                // Each bound notifies only for itself, so changing both bounds gives a listener
                // two separate notifications, and after the first one it sees one new bound beside
                // one old bound.
                if (Nullable.Equals(RecommendRangeHigh, value)) return;
                recommendRangeHighField = value;
                OnPropertyChanged(nameof(RecommendRangeHigh));
            }
        }
    }
}
