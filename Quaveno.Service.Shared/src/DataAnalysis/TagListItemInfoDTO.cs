/*
 * Holds one tag-list item as a bindable, serializable record. It has two groups of settings:
 * item-level display settings (color, line style, axis limits, interpolation, aggregation,
 * ordering and trend grouping), then tag-level data (engineering units, tag details, notes, data
 * type and tracking). Every property setter follows one pattern: it compares the incoming value
 * with its backing field and returns without side effects when they are equal; otherwise it stores
 * the value and calls OnPropertyChanged with the property's name, so listeners hear only real
 * changes. TagListNote is a plain data contract for one note and raises no change notification.
 */
#region "References"

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

#endregion "References"

namespace Quaveno.Service.Shared.DataAnalysis
{
    ////////////////////////////////////////////////////////////////
    /// <summary>
    /// Class for storing Tag List (Dashboard and Trend)
    /// </summary>
    ////////////////////////////////////////////////////////////////

    public class TagListItemInfoDTO : DataValidatingModel, ITagListItemInfoBase, INotifyPropertyChanged, Quaveno.Service.Shared.Configuration.ITagInfo
    {
        /// <summary>
        /// Backing fields are hidden from the debugger's variable views so only the public
        /// properties appear there; the same attribute is repeated on every backing field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pvtID;

        #region "Properties"

        [DataMember]
        public int ID
        {
            get { return pvtID; }
            // The equality guard keeps a repeated assignment of the same value, such as writing 5
            // over 5, from calling OnPropertyChanged.
            set
            {
                if (pvtID == value) return;
                // The field is written before the notification so handlers that read ID during the
                // callback already see the new value.
                pvtID = value;
                // The name passed here is a plain string and must match the property name exactly;
                // renaming the property without updating it would notify listeners of a name that
                // no longer exists.
                OnPropertyChanged("ID");
            }
        }

        #region TLItemDSchema

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pvtTagListID;

        [DataMember]
        public int TagListID
        {
            get { return pvtTagListID; }
            set
            {
                // Only change is checked, not zero or negative values, so an ID of 0 or -1 is
                // stored like any other.
                if (pvtTagListID == value) return;
                pvtTagListID = value;
                OnPropertyChanged("TagListID");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pvtTagID;

        [DataMember]
        public int TagID
        {
            get { return pvtTagID; }
            set
            {
                if (pvtTagID == value) return;
                pvtTagID = value;
                OnPropertyChanged("TagID");
            }
        }

        [DataMember]
        public string Name
        {
            get { return pvtName; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-independent: changing "pump" to
                // "Pump" notifies, two nulls count as equal and raise nothing, and null to an
                // empty string does notify.
                if (String.Equals(pvtName, value, StringComparison.Ordinal)) return;
                pvtName = value;
                OnPropertyChanged("Name");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pvtName;

        [DataMember]
        public string Description
        {
            get { return pvtDescription; }
            set
            {
                if (String.Equals(pvtDescription, value, StringComparison.Ordinal)) return;
                pvtDescription = value;
                OnPropertyChanged("Description");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pvtDescription;

        [DataMember]
        public int ColorValue
        {
            get { return pvtColorValue; }
            set
            {
                if (pvtColorValue == value) return;
                pvtColorValue = value;
                OnPropertyChanged("ColorValue");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pvtColorValue;

        [DataMember]
        public int LineStyle
        {
            get { return pvtLineStyle; }
            set
            {
                if (pvtLineStyle == value) return;
                pvtLineStyle = value;
                OnPropertyChanged("LineStyle");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pvtLineStyle;

        [DataMember]
        public double StrokeThickness
        {
            get { return pvtStrokeThickness; }
            set
            {
                // Plain == on doubles; because NaN never equals itself, assigning NaN over NaN
                // passes the guard and notifies again each time.
                if (pvtStrokeThickness == value) return;
                pvtStrokeThickness = value;
                OnPropertyChanged("StrokeThickness");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double pvtStrokeThickness;

        [DataMember]
        public double? MinValue
        {
            get { return pvtMinValue; }
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against any number as
                // different, so going from 0 to null, or from null to 0, notifies.
                if (Nullable.Equals(pvtMinValue, value)) return;
                pvtMinValue = value;
                OnPropertyChanged("MinValue");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? pvtMinValue;

        [DataMember]
        public double? MaxValue
        {
            get { return pvtMaxValue; }
            set
            {
                // Uses the same guard as MinValue; nothing here checks one limit against the
                // other, so a MaxValue of 5 with a MinValue of 10 is accepted.
                if (Nullable.Equals(pvtMaxValue, value)) return;
                pvtMaxValue = value;
                OnPropertyChanged("MaxValue");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? pvtMaxValue;

        [DataMember]
        public InterpolationMethod InterpolationMethod
        {
            get { return pvtInterpolationMethod; }
            set
            {
                // Enums compare by underlying value, so any change notifies, including a cast
                // value outside the defined members.
                if (pvtInterpolationMethod == value) return;
                pvtInterpolationMethod = value;
                OnPropertyChanged("InterpolationMethod");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private InterpolationMethod pvtInterpolationMethod;

        [DataMember]
        public int TimeShiftValue
        {
            get { return pvtTimeShiftValue; }
            set
            {
                if (pvtTimeShiftValue == value) return;
                pvtTimeShiftValue = value;
                OnPropertyChanged("TimeShiftValue");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int pvtTimeShiftValue;

        [DataMember]
        public bool IsVerticalAxisVisible
        {
            get { return pvtIsVerticalAxisVisible; }
            set
            {
                // Starts false, as do IsGraphicSeriesVisible and IsSmoothed, because their backing
                // fields have no initializer.
                if (pvtIsVerticalAxisVisible == value) return;
                pvtIsVerticalAxisVisible = value;
                OnPropertyChanged("IsVerticalAxisVisible");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool pvtIsVerticalAxisVisible;

        [DataMember]
        public bool CanChangeAxisVisibility
        {
            get { return pvtCanChangeAxisVisibility; }
            set
            {
                if (pvtCanChangeAxisVisibility == value) return;
                pvtCanChangeAxisVisibility = value;
                OnPropertyChanged("CanChangeAxisVisibility");
            }
        }

        /// <summary>
        /// Defaults to true, unlike the other flags here, so a freshly constructed item reports
        /// true until this is set otherwise.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool pvtCanChangeAxisVisibility = true;

        [DataMember]
        public bool IsGraphicSeriesVisible
        {
            get { return pvtIsGraphicSeriesVisible; }
            set
            {
                if (pvtIsGraphicSeriesVisible == value) return;
                pvtIsGraphicSeriesVisible = value;
                OnPropertyChanged("IsGraphicSeriesVisible");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool pvtIsGraphicSeriesVisible;

        [DataMember]
        public double Rating
        {
            get { return pvtRating; }
            set
            {
                if (pvtRating == value) return;
                pvtRating = value;
                OnPropertyChanged("Rating");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double pvtRating;

        [DataMember]
        public short LineSeriesType
        {
            get { return pvtLineSeriesType; }
            set
            {
                if (pvtLineSeriesType == value) return;
                pvtLineSeriesType = value;
                OnPropertyChanged("LineSeriesType");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short pvtLineSeriesType;

        [DataMember]
        public bool IsSmoothed
        {
            get { return pvtIsSmoothed; }
            set
            {
                if (pvtIsSmoothed == value) return;
                pvtIsSmoothed = value;
                OnPropertyChanged("IsSmoothed");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool pvtIsSmoothed;

        [DataMember]
        public AggregateFunction AggregateFunction
        {
            get { return pvtAggregateFunction; }
            set
            {
                if (pvtAggregateFunction == value) return;
                pvtAggregateFunction = value;
                OnPropertyChanged("AggregateFunction");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AggregateFunction pvtAggregateFunction;

        /// <summary>
        /// As a byte, the order runs 0–255, and the setter adds no check beyond the type's range.
        /// </summary>
        [DataMember]
        public byte Order
        {
            get { return pvtOrder; }
            set
            {
                if (pvtOrder == value) return;
                pvtOrder = value;
                OnPropertyChanged("Order");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte pvtOrder;

        /// <summary>
        /// Like Order, a byte, so group numbers run 0–255 with no further validation.
        /// </summary>
        [DataMember]
        public byte TrendGroup
        {
            get { return pvtTrendGroup; }
            set
            {
                if (pvtTrendGroup == value) return;
                pvtTrendGroup = value;
                OnPropertyChanged("TrendGroup");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte pvtTrendGroup;

        [DataMember]
        public byte TrendGroupOrder
        {
            get { return pvtTrendGroupOrder; }
            set
            {
                if (pvtTrendGroupOrder == value) return;
                pvtTrendGroupOrder = value;
                OnPropertyChanged("TrendGroupOrder");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte pvtTrendGroupOrder;

        #endregion TLItemDSchema

        #region TLTagDSchema

        [DataMember]
        public string EngUnits
        {
            get { return pvtEngUnits; }
            set
            {
                if (String.Equals(pvtEngUnits, value, StringComparison.Ordinal)) return;
                pvtEngUnits = value;
                OnPropertyChanged("EngUnits");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pvtEngUnits;

        [DataMember]
        public TagInfoDTO TagInfo
        {
            get { return pvtTagInfo; }
            set
            {
                // The static object.Equals counts two nulls as equal and otherwise calls the
                // current TagInfoDTO's Equals, so whether an equivalent but distinct instance
                // notifies depends on how TagInfoDTO defines equality.
                if (Equals(pvtTagInfo, value)) return;
                pvtTagInfo = value;
                OnPropertyChanged("TagInfo");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagInfoDTO pvtTagInfo;

        [DataMember]
        public IList<TagListNote> Notes
        {
            get { return pvtNotes; }
            set
            {
                // Compares through the Notes getter, which returns the same field. For the default
                // List this is reference equality, so assigning a different list with identical
                // notes still notifies. Adding to or removing from the current list raises
                // nothing, because only this setter notifies.
                if (Equals(Notes, value)) return;
                pvtNotes = value;
                OnPropertyChanged("Notes");
            }
        }

        /// <summary>
        /// Starts as an empty list, so a new item hands readers a list to enumerate instead of
        /// null; assigning null through the setter replaces it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<TagListNote> pvtNotes = new List<TagListNote>();

        [DataMember]
        public TagDataType DataType
        {
            get { return pvtDataType; }
            set
            {
                if (pvtDataType == value) return;
                pvtDataType = value;
                OnPropertyChanged("DataType");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagDataType pvtDataType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool hasTracking;

        /// <summary>
        /// Unlike the properties above, this one and the two after it carry no DataMember
        /// attribute.
        /// </summary>
        public bool HasTracking
        {
            get { return hasTracking; }
            set
            {
                if (hasTracking == value) return;
                hasTracking = value;
                OnPropertyChanged("HasTracking");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagType idTagType;

        public TagType IdTagType
        {
            get { return idTagType; }
            set
            {
                if (idTagType == value) return;
                idTagType = value;
                OnPropertyChanged("IdTagType");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? trackingReferenceStep;

        public int? TrackingReferenceStep
        {
            get { return trackingReferenceStep; }
            set
            {
                // Same nullable comparison as MinValue: null to 0 notifies, null to null does not.
                if (Nullable.Equals(trackingReferenceStep, value)) return;
                trackingReferenceStep = value;
                OnPropertyChanged("TrackingReferenceStep");
            }
        }

        #endregion TLTagDSchema

        #endregion "Properties"
    }

    ////////////////////////////////////////////////////////////////
    /// <summary>
    /// Class for storing a TagListNote info
    /// </summary>
    ////////////////////////////////////////////////////////////////
    [DataContract]
    public class TagListNote
    {
        /// <summary>
        /// These are plain auto-properties, so changes raise no notification; because the class
        /// carries DataContract, only members marked DataMember take part in serialization.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int ItemId { get; set; }

        [DataMember]
        public DateTime X { get; set; }

        [DataMember]
        public double Y { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
