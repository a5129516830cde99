/*
 * Discrete tag value model pairing a non-negative float with a required text label for the tag
 * given by IdTag, plus an internal attribute that enforces the non-negative rule. Setters write
 * the value and raise the inherited OnPropertyChanged only when it differs.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Quaveno.Service.Shared.Configuration
{
	/// <summary>
	/// Describes the Descrete labels and values
	/// </summary>
	public class TagDiscreteValue : DataValidatingModel, IEntity
	{
        #region Private Fields
        private int id;
		private int idTag;
		#endregion
		#region Public Properties
		public int ID
		{
			get
			{
				return id;
			}
			set
			{
				if (id != value)
				{
					id = value;
					OnPropertyChanged(nameof(this.ID));
				}
			}
		}

		public int IdTag
		{
			get
			{
				return idTag;
			}
			set
			{
				if (idTag != value)
				{
					idTag = value;
					OnPropertyChanged(nameof(this.IdTag));
				}
			}
		}

		/// <summary>
		/// Required never fails on a non-nullable float, so it is the sign check in
		/// PositiveFloatValidation that rejects values.
		/// </summary>
		[Required]
		[PositiveFloatValidation]
		public float FloatValue
		{
			get
			{
				return _floatValue;
			}
			set
			{
				// NaN never equals itself, so assigning NaN raises a change every time; NaN also
				// fails validation, because NaN >= 0 is false.
				if (_floatValue != value)
				{
					_floatValue = value;
					OnPropertyChanged(nameof(this.FloatValue));
				}
			}
		}


		/// <summary>
		/// With AllowEmptyStrings false, both empty and whitespace-only labels such as "  " fail
		/// validation.
		/// </summary>
		[Required(AllowEmptyStrings=false)]
		public string StringValue
		{
			get
			{
				return _stringValue;
			}
			set
			{
				if (!string.Equals(_stringValue, value))
				{
					_stringValue = value;
					OnPropertyChanged(nameof(StringValue));
				}
			}
		}
		#endregion


		private float _floatValue;
		private string _stringValue;

	}

	internal class PositiveFloatValidationAttribute : ValidationAttribute
	{

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			// Unboxes directly, so the value must be a boxed float; 0 and -0.0 pass, and -0.5
			// fails.
			if ((float)value >= 0)
			{
				return ValidationResult.Success;
			}
			return new ValidationResult($"{Strings.FloatValue} needs to be equal or bigger than zero");
		}
	}
}
