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
   

        public CurveModel()
        {
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int pig;
        /// <summary>
        /// Order fixes the data-contract member sequence; renumbering changes the serialised layout
        /// for any peer relying on it.
        /// </summary>
        [DataMember(Order=1)]
        public int ID
        {
            get { return this.pig; }
            set
            {
            	// An unchanged value returns before the field is written, so bindings see no
            	// redundant change events.
            	if (this.pig == value)	return;

                this.pig = value;
				this.OnPropertyChanged("ID");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pih;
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
            get { return this.pih; }
            set
            {
            	// Ordinal comparison means a change that only alters case still counts as a change
            	// and raises a notification.
            	if (string.Equals(this.pih, value, StringComparison.Ordinal))	return;

                this.pih = value;
				this.OnPropertyChanged("Name");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pii;
        /// <summary>
        /// Description is capped at 250 characters; it is not required, so null passes validation.
        /// </summary>
        [DataMember(Order=3)]
        [Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        [MaxLength(250)]
        public string Description
        {
            get { return this.pii; }
            set
            {
            	if (string.Equals(this.pii, value, StringComparison.Ordinal))	return;

                this.pii = value;
				this.OnPropertyChanged("Description");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pij;
        [DataMember(Order=4)]
        public string SecondaryDescription
        {
            get { return this.pij; }
            set
            {
            	if (string.Equals(this.pij, value, StringComparison.Ordinal))	return;

                this.pij = value;
				this.OnPropertyChanged("SecondaryDescription");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pik;
        [DataMember(Order=5)]
        public string CurveToken
        {
            get { return this.pik; }
            set
            {
            	if (string.Equals(this.pik, value, StringComparison.Ordinal))	return;

                this.pik = value;
				this.OnPropertyChanged("CurveToken");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pil;
        [DataMember(Order=6)]
        public string Title
        {
            get { return this.pil; }
            set
            {
            	if (string.Equals(this.pil, value, StringComparison.Ordinal))	return;

                this.pil = value;
				this.OnPropertyChanged("Title");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int pim;
        [DataMember(Order=7)]
        public int CurveId
        {
            get { return this.pim; }
            set
            {
            	if (this.pim == value)	return;

                this.pim = value;
				this.OnPropertyChanged("CurveId");
            }
        }

		/// <summary>
		/// Axis labels are nullable bytes, so null stands for no label and stays distinct from
		/// zero.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? pin;
        [DataMember(Order=8)]
        public byte? XAxisLabel
        {
            get { return this.pin; }
            set
            {
            	// Lifted equality on byte? treats two nulls as equal, so clearing an already empty
            	// label raises nothing.
            	if (this.pin == value)	return;

                this.pin = value;
				this.OnPropertyChanged("XAxisLabel");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? pio;
        [DataMember(Order=9)]
        public byte? YAxisLabel
        {
            get { return this.pio; }
            set
            {
            	if (this.pio == value)	return;

                this.pio = value;
				this.OnPropertyChanged("YAxisLabel");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pip;
        [DataMember(Order=10)]
        public string XAxisUnit
        {
            get { return this.pip; }
            set
            {
            	if (string.Equals(this.pip, value, StringComparison.Ordinal))	return;

                this.pip = value;
				this.OnPropertyChanged("XAxisUnit");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string piq;
        [DataMember(Order=11)]
        public string YAxisUnit
        {
            get { return this.piq; }
            set
            {
            	if (string.Equals(this.piq, value, StringComparison.Ordinal))	return;

                this.piq = value;
				this.OnPropertyChanged("YAxisUnit");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ReferencePointAxis pir;
        [DataMember(Order=12)]
        public ReferencePointAxis ReferencePointAxis
        {
            get { return this.pir; }
            set
            {
            	if (this.pir == value)	return;

                this.pir = value;
				this.OnPropertyChanged("ReferencePointAxis");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? pis;
        [DataMember(Order=13)]
        public int? ReferencePointValue
        {
            get { return this.pis; }
            set
            {
            	// Null and zero differ here, so changing null to 0 raises a notification.
            	if (this.pis == value)	return;

                this.pis = value;
				this.OnPropertyChanged("ReferencePointValue");
            }
        }

		/// <summary>
		/// The operation point is optional; either coordinate may be null independently of the
		/// other.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? pit;
        [DataMember(Order=14)]
        public float? OperationPointX
        {
            get { return this.pit; }
            set
            {
            	// Nullable.Equals uses float.Equals, which treats NaN as equal to NaN, so
            	// assigning NaN twice notifies only once, whereas == would report a change every
            	// time.
            	if (Nullable.Equals(this.pit, value))	return;

                this.pit = value;
				this.OnPropertyChanged("OperationPointX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? piu;
        [DataMember(Order=15)]
        public float? OperationPointY
        {
            get { return this.piu; }
            set
            {
            	if (Nullable.Equals(this.piu, value))	return;

                this.piu = value;
				this.OnPropertyChanged("OperationPointY");
            }
        }

		/// <summary>
		/// Application and definition limits are separate nullable bounds per axis; this class does
		/// not check that a minimum stays below its maximum.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? piv;
        [DataMember(Order=16)]
        public float? ApplicationMinimumX
        {
            get { return this.piv; }
            set
            {
            	if (Nullable.Equals(this.piv, value))	return;

                this.piv = value;
				this.OnPropertyChanged("ApplicationMinimumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? piw;
        [DataMember(Order=17)]
        public float? ApplicationMinimumY
        {
            get { return this.piw; }
            set
            {
            	if (Nullable.Equals(this.piw, value))	return;

                this.piw = value;
				this.OnPropertyChanged("ApplicationMinimumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? pix;
        [DataMember(Order=18)]
        public float? ApplicationMaximumX
        {
            get { return this.pix; }
            set
            {
            	if (Nullable.Equals(this.pix, value))	return;

                this.pix = value;
				this.OnPropertyChanged("ApplicationMaximumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? piy;
        [DataMember(Order=19)]
        public float? ApplicationMaximumY
        {
            get { return this.piy; }
            set
            {
            	if (Nullable.Equals(this.piy, value))	return;

                this.piy = value;
				this.OnPropertyChanged("ApplicationMaximumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? piz;
        [DataMember(Order=20)]
        public float? DefinitionMinimumX
        {
            get { return this.piz; }
            set
            {
            	if (Nullable.Equals(this.piz, value))	return;

                this.piz = value;
				this.OnPropertyChanged("DefinitionMinimumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? pja;
        [DataMember(Order=21)]
        public float? DefinitionMinimumY
        {
            get { return this.pja; }
            set
            {
            	if (Nullable.Equals(this.pja, value))	return;

                this.pja = value;
				this.OnPropertyChanged("DefinitionMinimumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? pjb;
        [DataMember(Order=22)]
        public float? DefinitionMaximumX
        {
            get { return this.pjb; }
            set
            {
            	if (Nullable.Equals(this.pjb, value))	return;

                this.pjb = value;
				this.OnPropertyChanged("DefinitionMaximumX");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float? pjc;
        [DataMember(Order=23)]
        public float? DefinitionMaximumY
        {
            get { return this.pjc; }
            set
            {
            	if (Nullable.Equals(this.pjc, value))	return;

                this.pjc = value;
				this.OnPropertyChanged("DefinitionMaximumY");
            }
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int pjd;
        [DataMember(Order=24)]
        public int ConfigurationID
        {
            get { return this.pjd; }
            set
            {
            	if (this.pjd == value)	return;

                this.pjd = value;
				this.OnPropertyChanged("ConfigurationID");
            }
        }
    }
}
