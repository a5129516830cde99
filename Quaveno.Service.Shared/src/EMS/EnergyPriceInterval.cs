using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.EMS
{
	/// <summary>
	/// Represents a price of a particular day of week for a given interval.
	/// </summary>
	public class EnergyPriceDayOfWeek : DataValidatingModel
	{
		/// <summary>
		/// Each setter below returns early when the new value equals the current one, so
		/// OnPropertyChanged fires only on a real change.
		/// </summary>
		private int id;
		private int energyOperatorPriceId;
		private string energyHourCategoryName;
		private int energyHourCategoryId;
		private int dayOfWeek;
		private string dayOfWeekName;
		private TimeSpan startHour;
		private TimeSpan endHour;
		private float value;
		private float tax;
		private int? editedBy;
		private string editedByName;
		private DateTime editedTimestamp;

		/// <summary>
		/// Gets or sets the ID.
		/// </summary>
		/// <value>
		/// The ID.
		/// </value>
		[DataMember]
		public int ID
		{
			get => id;
			set
			{
				if (id == value)
				{
					return;
				}

				id = value;
				OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Gets the energy price interval id.
		/// </summary>
		/// <value>
		/// The energy price interval id.
		/// </value>
		[DataMember]
		public int EnergyPriceIntervalId
		{
			// EnergyPriceIntervalId reads and writes the energyOperatorPriceId field; renaming
			// either one must keep the two paired.
			get => energyOperatorPriceId;
			set
			{
				if (energyOperatorPriceId == value)
				{
					return;
				}

				energyOperatorPriceId = value;
				OnPropertyChanged("EnergyPriceIntervalId");
			}
		}


		/// <summary>
		/// Gets the hour category.
		/// </summary>
		/// <value>
		/// The hour category.
		/// </value>
		public string EnergyHourCategoryName
		{
			// This property has no DataMember attribute, unlike its neighbours, so it is left out
			// of serialization and travels only inside the process.
			get => energyHourCategoryName;
			set
			{
				// Ordinal comparison is case-sensitive, and null and an empty string count as
				// different, so switching between them raises a notification.
				if (string.Equals(energyHourCategoryName, value, StringComparison.Ordinal))
				{
					return;
				}

				energyHourCategoryName = value;
				OnPropertyChanged("EnergyHourCategoryName");
			}
		}

		/// <summary>
		/// Gets the category idt.
		/// </summary>
		/// <value>
		/// The category idt.
		/// </value>
		[DataMember]
		public int EnergyHourCategoryId
		{
			get => energyHourCategoryId;
			set
			{
				if (energyHourCategoryId == value)
				{
					return;
				}

				energyHourCategoryId = value;
				OnPropertyChanged("EnergyHourCategoryId");
			}
		}

		/// <summary>
		/// Gets the day of week.
		/// </summary>
		/// <value>
		/// The day of week.
		/// </value>
		[DataMember]
		public int DayOfWeek
		{
			get => dayOfWeek;
			set
			{
				if (dayOfWeek == value)
				{
					return;
				}

				dayOfWeek = value;
				OnPropertyChanged("DayOfWeek");
			}
		}

		/// <summary>
		/// Gets the name of the day of week.
		/// </summary>
		/// <value>
		/// The name of the day of week.
		/// </value>
		public string DayOfWeekName
		{
			// Like EnergyHourCategoryName, this display name carries no DataMember attribute,
			// unlike DayOfWeek.
			get => dayOfWeekName;
			set
			{
				if (string.Equals(dayOfWeekName, value, StringComparison.Ordinal))
				{
					return;
				}

				dayOfWeekName = value;
				OnPropertyChanged("DayOfWeekName");
			}
		}

		/// <summary>
		/// Gets the start hour.
		/// </summary>
		/// <value>
		/// The start hour.
		/// </value>
		[DataMember]
		public TimeSpan StartHour
		{
			get => startHour;
			set
			{
				// TimeSpan equality compares ticks, so 08:00 and 08:00:00.0000001 count as
				// different values.
				if (startHour == value)
				{
					return;
				}

				startHour = value;
				OnPropertyChanged("StartHour");
			}
		}

		/// <summary>
		/// Gets the end hour.
		/// </summary>
		/// <value>
		/// The end hour.
		/// </value>
		[DataMember]
		public TimeSpan EndHour
		{
			get => endHour;
			set
			{
				if (endHour == value)
				{
					return;
				}

				endHour = value;
				OnPropertyChanged("EndHour");
			}
		}

		/// <summary>
		/// Gets the price.
		/// </summary>
		/// <value>
		/// The price.
		/// </value>
		[DataMember]
		public float Price
		{
			get => value;
			set
			{
				// The field is named value, so this.value is needed to tell it apart from the
				// setter's implicit parameter. Float equality is exact: NaN never equals itself,
				// so assigning NaN always raises a notification, while 0.0f and -0.0f compare
				// equal and raise none.
				if (this.value == value)
				{
					return;
				}

				this.value = value;
				OnPropertyChanged("Price");
			}
		}

		/// <summary>
		/// Gets the vat.
		/// </summary>
		/// <value>
		/// The vat.
		/// </value>
		[DataMember]
		public float Tax
		{
			get => tax;
			set
			{
				if (tax == value)
				{
					return;
				}

				tax = value;
				OnPropertyChanged("Tax");
			}
		}

		/// <summary>
		/// Gets the edited by.
		/// </summary>
		/// <value>
		/// The edited by.
		/// </value>
		[DataMember]
		public int? EditedBy
		{
			get => editedBy;
			set
			{
				// Nullable comparison treats null and 0 as different, so clearing an editor that
				// was 0 still notifies; two nulls are equal.
				if (EditedBy == value)
				{
					return;
				}

				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		/// <summary>
		/// Gets the name of the edited by.
		/// </summary>
		/// <value>
		/// The name of the edited by.
		/// </value>
		[DataMember]
		public string EditedByName
		{
			get => editedByName;
			set
			{
				if (string.Equals(editedByName, value, StringComparison.Ordinal))
				{
					return;
				}

				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		/// <summary>
		/// Gets the edited timestamp.
		/// </summary>
		/// <value>
		/// The edited timestamp.
		/// </value>
		[DataMember]
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so a UTC and a local
				// value with the same ticks raise no notification.
				if (editedTimestamp == value)
				{
					return;
				}

				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}
	}

	/// <summary>
	/// Represents a time interval of sell/buy prices.
	/// </summary>
	[DataContract]
	public class PriceInterval : DataValidatingModel
	{
		private int id;
		private int energyPriceId;
		private int? categoryId;
		private string categoryName;
		private DateTime startTimestamp;
		private DateTime endTimestamp;
		private ICollection<EnergyPriceDayOfWeek> pricesDayOfWeek;
		private int? editedBy;
		private string editedByName;
		private DateTime editedTimestamp;

		/// <summary>
		/// Gets or sets the ID.
		/// </summary>
		/// <value>
		/// The ID.
		/// </value>
		[DataMember]
		public int ID
		{
			get => id;
			set
			{
				if (id == value)
				{
					return;
				}

				id = value;
				OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Gets the energy price id.
		/// </summary>
		/// <value>
		/// The energy price id.
		/// </value>
		[DataMember]
		public int EnergyPriceId
		{
			get => energyPriceId;
			set
			{
				if (energyPriceId == value)
				{
					return;
				}

				energyPriceId = value;
				OnPropertyChanged("EnergyPriceId");
			}
		}

		/// <summary>
		/// Gets the category idt.
		/// </summary>
		/// <value>
		/// The category idt.
		/// </value>
		[DataMember]
		public int? EnergyPriceCategoryId
		{
			// The category id is nullable here, while EnergyPriceDayOfWeek.EnergyHourCategoryId is
			// a plain int, so an interval may have no category.
			get => categoryId;
			set
			{
				if (categoryId == value)
				{
					return;
				}

				categoryId = value;
				OnPropertyChanged("EnergyPriceCategoryId");
			}
		}

		/// <summary>
		/// Gets the name of the category.
		/// </summary>
		/// <value>
		/// The name of the category.
		/// </value>
		public string EnergyPriceCategoryName
		{
			// No DataMember attribute, so the category name does not take part in the data
			// contract.
			get => categoryName;
			set
			{
				if (string.Equals(categoryName, value, StringComparison.Ordinal))
				{
					return;
				}

				categoryName = value;
				OnPropertyChanged("EnergyPriceCategoryName");
			}
		}

		/// <summary>
		/// Gets the start timestamp.
		/// </summary>
		/// <value>
		/// The start timestamp.
		/// </value>
		[DataMember]
		public DateTime StartTimestamp
		{
			get => startTimestamp;
			set
			{
				if (startTimestamp == value)
				{
					return;
				}

				startTimestamp = value;
				OnPropertyChanged("StartTimestamp");
			}
		}

		/// <summary>
		/// Gets the end timestamp.
		/// </summary>
		/// <value>
		/// The end timestamp.
		/// </value>
		[DataMember]
		public DateTime EndTimestamp
		{
			get => endTimestamp;
			set
			{
				if (endTimestamp == value)
				{
					return;
				}

				endTimestamp = value;
				OnPropertyChanged("EndTimestamp");
			}
		}

		/// <summary>
		/// Gets the prices day of week.
		/// </summary>
		/// <value>
		/// The prices day of week.
		/// </value>
		public ICollection<EnergyPriceDayOfWeek> PricesDayOfWeek
		{
			// Not a DataMember, so the day-of-week prices are not serialized with the interval.
			get => pricesDayOfWeek;
			set
			{
				// Object.Equals on a collection normally compares references, so assigning a new
				// collection with the same items still raises a notification, while items added to
				// or removed from the current collection raise none.
				if (Equals(PricesDayOfWeek, value))
				{
					return;
				}

				pricesDayOfWeek = value;
				OnPropertyChanged("PricesDayOfWeek");
			}
		}

		/// <summary>
		/// Gets the edited by.
		/// </summary>
		/// <value>
		/// The edited by.
		/// </value>
		[DataMember]
		public int? EditedBy
		{
			get => editedBy;
			set
			{
				if (EditedBy == value)
				{
					return;
				}

				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		/// <summary>
		/// Gets the name of the edited by.
		/// </summary>
		/// <value>
		/// The name of the edited by.
		/// </value>
		[DataMember]
		public string EditedByName
		{
			get => editedByName;
			set
			{
				if (string.Equals(editedByName, value, StringComparison.Ordinal))
				{
					return;
				}

				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		/// <summary>
		/// Gets the edited timestamp.
		/// </summary>
		/// <value>
		/// The edited timestamp.
		/// </value>
		[DataMember]
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				if (editedTimestamp == value)
				{
					return;
				}

				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}
	}
}
