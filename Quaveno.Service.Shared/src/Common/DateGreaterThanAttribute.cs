/*
 * Validation attribute that passes a DateTime property only when it is strictly later than another
 * property of the same object, read by name through reflection at validation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using GalraTec;

namespace Quaveno.Service.Shared.Common
{
	/// <summary>
	/// Validates that start date is before end date.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class DateGreaterThanAttribute : ValidationAttribute
	{
		public DateGreaterThanAttribute(string otherProperty)
		{
			// A null or empty property name is rejected when the attribute instance is built,
			// before any validation runs.
			if (string.IsNullOrEmpty(otherProperty))
			{
				throw new ArgumentNullException("otherProperty");
			}

			OtherProperty = otherProperty;
		}

		private string OtherProperty { get; set; }

		protected override ValidationResult IsValid(object value, ValidationContext validationContext)
		{
			if (value is DateTime currentValue)
			{
				DateTime startDate = (DateTime)validationContext.ObjectInstance
					.GetType()
					.GetRuntimeProperty(OtherProperty)
					.GetValue(validationContext.ObjectInstance, null);

				// Strictly greater: equal dates fail, e.g. 10:00 checked against 10:00 returns the
				// invalid range message.
				if (currentValue > startDate)
				{
					return ValidationResult.Success;
				}

				return new ValidationResult(Strings.InvalidDateTimeRange);
			}
			else
			{
				// Any value that is not a DateTime, null included, fails with the not-applicable
				// message.
				return new ValidationResult(Strings.NotApplicable);
			}
		}
	}
}
