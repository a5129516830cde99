/*
 * Holds one pump curve as 24 data-contract members serialised in a fixed Order from 1 to 24. Each
 * property sits on a private field hidden from the debugger, and each setter compares the new
 * value with that field and calls the inherited OnPropertyChanged with the property's name only on
 * a difference. Three comparisons are used: == for int, byte?, int? and the enum; ordinal
 * string.Equals for strings; Nullable.Equals for float?. No setter reads or writes another
 * property's field, so properties can be assigned in any order.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Pumps.Enums;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

namespace Quaveno.Service.Shared.Core.Pumps
{
    /// <summary>
    /// Data-contract model for one pump curve. Every setter returns early when the value is
    /// unchanged, so a property notification fires only on a real change, and assigning the same
    /// value is always silent.
    /// </summary>
    [DataContract]
    public class CurveModel : DataValidatingModel, IItem
    {
   

        /// <summary>
        /// Leaves every field at its default: 0 for the int IDs, null for strings and nullable
        /// numbers, and the zero value of ReferencePointAxis.
        /// </summary>
        public CurveModel()
        {
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int id;
        /// <summary>
        /// Order fixes the data-contract member sequence; renumbering changes the serialised layout
        /// for any peer relying on it.
        /// </summary>
        [DataMember(Order=1)]
        public int ID
        {
            // Returns the stored field as is, with no defaulting or conversion.
            get { return this.id; }
            set
            {
            	// An unchanged value returns before the field is written, so bindings see no
            	// redundant change events.
            	if (this.id == value)	return;

                // The field is written before the notification, so a handler that reads ID back
                // sees the new value; swapping these two steps would hand handlers the old one.
                this.id = value;
				// The string must match the property name exactly; a rename that misses it leaves
				// listeners waiting for a name that is never raised.
				this.OnPropertyChanged("ID");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;
        /// <summary>
        /// MaxLength caps the name at 50 characters, and NonDefaultRequired rejects an unset value
        /// during validation.
        /// </summary>
        [DataMember(Order=2)]
        [Display(Name = "Project", ResourceType = typeof(GalraTec.Strings))]
        [MaxLength(50)]
        [NonDefaultRequired]
        public string Name
        {
            // Although the property is Name, its display label is looked up under the resource key
            // "Project".
            get { return this.name; }
            set
            {
            	// Ordinal comparison means a change that only alters case still counts as a change
            	// and raises a notification.
            	if (string.Equals(this.name, value, StringComparison.Ordinal))	return;

                // Null is accepted here; MaxLength and NonDefaultRequired are only attributes and
                // are applied when the model is validated, not on assignment. Example: null to ""
                // notifies, because string.Equals treats null and empty as different.
                this.name = value;
				this.OnPropertyChanged("Name");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string description;
        /// <summary>
        /// Description is capped at 250 characters; it is not required, so null passes validation.
        /// </summary>
        [DataMember(Order=3)]
        [Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        [MaxLength(250)]
        public string Description
        {
            get { return this.description; }
            set
            {
            	// Same ordinal rule as Name, so trailing spaces or case differences count as new
            	// values; null to null is silent.
            	if (string.Equals(this.description, value, StringComparison.Ordinal))	return;

                this.description = value;
				this.OnPropertyChanged("Description");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string secondaryDescription;
        /// <summary>
        /// Unlike Name and Description, this member has no length cap or required rule, so any
        /// string or null validates.
        /// </summary>
        [DataMember(Order=4)]
        public string SecondaryDescription
        {
            get { return this.secondaryDescription; }
            set
            {
            	if (string.Equals(this.secondaryDescription, value, StringComparison.Ordinal))	return;

                this.secondaryDescription = value;
				this.OnPropertyChanged("SecondaryDescription");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string curveToken;
        /// <summary>
        /// CurveToken is stored verbatim with no attributes; nothing here checks its format or
        /// uniqueness.
        /// </summary>
        [DataMember(Order=5)]
        public string CurveToken
        {
            get { return this.curveToken; }
            set
            {
            	if (string.Equals(this.curveToken, value, StringComparison.Ordinal))	return;

                this.curveToken = value;
				this.OnPropertyChanged("CurveToken");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string title;
        /// <summary>
        /// Title is independent of Name and Description; setting one does not fill or clear the
        /// others.
        /// </summary>
        [DataMember(Order=6)]
        public string Title
        {
            get { return this.title; }
            set
            {
            	if (string.Equals(this.title, value, StringComparison.Ordinal))	return;

                this.title = value;
				this.OnPropertyChanged("Title");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int curveId;
        /// <summary>
        /// CurveId is a separate integer from ID, and no setter ties the two together.
        /// </summary>
        [DataMember(Order=7)]
        public int CurveId
        {
            get { return this.curveId; }
            set
            {
            	if (this.curveId == value)	return;

                this.curveId = value;
				this.OnPropertyChanged("CurveId");
            }
        }

		/// <summary>
		/// Axis labels are nullable bytes, so null stands for no label and stays distinct from
		/// zero.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? xAxisLabel;
        /// <summary>
        /// Example: 0 to null notifies, null to null does not, and 5 to 5 does not.
        /// </summary>
        [DataMember(Order=8)]
        public byte? XAxisLabel
        {
            get { return this.xAxisLabel; }
            set
            {
            	// Lifted equality on byte? treats two nulls as equal, so clearing an already empty
            	// label raises nothing.
            	if (this.xAxisLabel == value)	return;

                this.xAxisLabel = value;
				this.OnPropertyChanged("XAxisLabel");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? yAxisLabel;
        /// <summary>
        /// Same nullable byte behaviour as XAxisLabel.
        /// </summary>
        [DataMember(Order=9)]
        public byte? YAxisLabel
        {
            get { return this.yAxisLabel; }
            set
            {
            	if (this.yAxisLabel == value)	return;

                this.yAxisLabel = value;
				this.OnPropertyChanged("YAxisLabel");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string xAxisUnit;
        /// <summary>
        /// The unit is free text paired with XAxisLabel only by convention; neither setter checks
        /// the other.
        /// </summary>
        [DataMember(Order=10)]
        public string XAxisUnit
        {
            get { return this.xAxisUnit; }
            set
            {
            	if (string.Equals(this.xAxisUnit, value, StringComparison.Ordinal))	return;

                this.xAxisUnit = value;
				this.OnPropertyChanged("XAxisUnit");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string yAxisUnit;
        [DataMember(Order=11)]
        public string YAxisUnit
        {
            get { return this.yAxisUnit; }
            set
            {
            	if (string.Equals(this.yAxisUnit, value, StringComparison.Ordinal))	return;

                this.yAxisUnit = value;
				this.OnPropertyChanged("YAxisUnit");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ReferencePointAxis referencePointAxis;
        /// <summary>
        /// The enum is compared with ==, which compares underlying values, so any integer cast to
        /// ReferencePointAxis is stored without a range check.
        /// </summary>
        [DataMember(Order=12)]
        public ReferencePointAxis ReferencePointAxis
        {
            get { return this.referencePointAxis; }
            set
            {
            	if (this.referencePointAxis == value)	return;

                this.referencePointAxis = value;
				this.OnPropertyChanged("ReferencePointAxis");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? referencePointValue;
        /// <summary>
        /// Unlike the float limits below, the reference value is a nullable whole number, so
        /// fractional reference values cannot be held.
        /// </summary>
        [DataMember(Order=13)]
        public int? ReferencePointValue
        {
            get { return this.referencePointValue; }
            set
            {
            	// Null and zero differ here, so changing null to 0 raises a notification.
            	if (this.referencePointValue == value)	return;

                this.referencePointValue = value;
				this.OnPropertyChanged("ReferencePointValue");
            }
        }

		/// <summary>
		/// The operation point is optional; either coordinate may be null independently of the
		/// other.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? operationPointX;
        [DataMember(Order=14)]
        public float? OperationPointX
        {
            get { return this.operationPointX; }
            set
            {
            	// Nullable.Equals uses float.Equals, which treats NaN as equal to NaN, so
            	// assigning NaN twice notifies only once, whereas == would report a change every
            	// time.
            	if (Nullable.Equals(this.operationPointX, value))	return;

                // As with the other setters, the field is updated before notifying, so listeners
                // observe the new coordinate.
                this.operationPointX = value;
				this.OnPropertyChanged("OperationPointX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? operationPointY;
        [DataMember(Order=15)]
        public float? OperationPointY
        {
            get { return this.operationPointY; }
            set
            {
            	// float.Equals also treats 0f and -0f as equal, so switching the sign of zero
            	// raises no notification, while null to 0f does.
            	if (Nullable.Equals(this.operationPointY, value))	return;

                this.operationPointY = value;
				this.OnPropertyChanged("OperationPointY");
            }
        }

		/// <summary>
		/// Application and definition limits are separate nullable bounds per axis; this class does
		/// not check that a minimum stays below its maximum.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? applicationMinimumX;
        [DataMember(Order=16)]
        public float? ApplicationMinimumX
        {
            get { return this.applicationMinimumX; }
            set
            {
            	// The minimum is stored even when it exceeds ApplicationMaximumX; a null bound
            	// stays distinct from 0.
            	if (Nullable.Equals(this.applicationMinimumX, value))	return;

                this.applicationMinimumX = value;
				this.OnPropertyChanged("ApplicationMinimumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? applicationMinimumY;
        [DataMember(Order=17)]
        public float? ApplicationMinimumY
        {
            get { return this.applicationMinimumY; }
            set
            {
            	if (Nullable.Equals(this.applicationMinimumY, value))	return;

                this.applicationMinimumY = value;
				this.OnPropertyChanged("ApplicationMinimumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? applicationMaximumX;
        [DataMember(Order=18)]
        public float? ApplicationMaximumX
        {
            get { return this.applicationMaximumX; }
            set
            {
            	// Same Nullable.Equals comparison as the minimum, so NaN assigned twice notifies
            	// once.
            	if (Nullable.Equals(this.applicationMaximumX, value))	return;

                this.applicationMaximumX = value;
				this.OnPropertyChanged("ApplicationMaximumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? applicationMaximumY;
        [DataMember(Order=19)]
        public float? ApplicationMaximumY
        {
            get { return this.applicationMaximumY; }
            set
            {
            	if (Nullable.Equals(this.applicationMaximumY, value))	return;

                this.applicationMaximumY = value;
				this.OnPropertyChanged("ApplicationMaximumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? definitionMinimumX;
        /// <summary>
        /// Definition limits occupy Orders 20 to 23, after the application limits; their serialised
        /// position depends on that numbering.
        /// </summary>
        [DataMember(Order=20)]
        public float? DefinitionMinimumX
        {
            get { return this.definitionMinimumX; }
            set
            {
            	if (Nullable.Equals(this.definitionMinimumX, value))	return;

                this.definitionMinimumX = value;
				this.OnPropertyChanged("DefinitionMinimumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? definitionMinimumY;
        [DataMember(Order=21)]
        public float? DefinitionMinimumY
        {
            get { return this.definitionMinimumY; }
            set
            {
            	if (Nullable.Equals(this.definitionMinimumY, value))	return;

                this.definitionMinimumY = value;
				this.OnPropertyChanged("DefinitionMinimumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? definitionMaximumX;
        [DataMember(Order=22)]
        public float? DefinitionMaximumX
        {
            get { return this.definitionMaximumX; }
            set
            {
            	// Setting this alone changes nothing in the application limits; each of the eight
            	// bounds is independent.
            	if (Nullable.Equals(this.definitionMaximumX, value))	return;

                this.definitionMaximumX = value;
				this.OnPropertyChanged("DefinitionMaximumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? definitionMaximumY;
        [DataMember(Order=23)]
        public float? DefinitionMaximumY
        {
            get { return this.definitionMaximumY; }
            set
            {
            	if (Nullable.Equals(this.definitionMaximumY, value))	return;

                this.definitionMaximumY = value;
				this.OnPropertyChanged("DefinitionMaximumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int configurationID;
        /// <summary>
        /// ConfigurationID is a plain int, so 0 is the only "unset" state and cannot be told apart
        /// from a real 0.
        /// </summary>
        [DataMember(Order=24)]
        public int ConfigurationID
        {
            get { return this.configurationID; }
            set
            {
            	// Assigning the current ID is silent, the same as the other int setters.
            	if (this.configurationID == value)	return;

                this.configurationID = value;
				this.OnPropertyChanged("ConfigurationID");
            }
        }
    }
}
