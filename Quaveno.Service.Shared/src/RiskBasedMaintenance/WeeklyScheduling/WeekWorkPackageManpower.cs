/*
 * Models one user's hours within a week work package. It stores hours assigned, hours committed
 * and default hours per week, plus read-only values derived from them; the derived values are
 * marked IgnoreDataMember, so they are not serialized and are recomputed from the three stored
 * numbers. After a real change, each stored-hours setter calls OnPropertyChanged for every derived
 * property that reads it and then for itself, so bound views refresh the computed figures.
 * PercentageAssigned is the only derived value that can also be set, and it writes back through
 * HoursAssigned.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using SysMath = System.Math;


namespace Quaveno.Service.Shared.RiskBasedMaintenance.WeeklyScheduling
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "IdentifierTypo")]
    [DataContract]
    public class WeekWorkPackageManpower : DataValidatingModel, IEntity
    {
        private int id;
        private int idUser;
        private string user;
        private decimal hoursAssigned;
        private decimal defaultHoursPerWeek;
        private decimal hoursCommitted;
        private int? updatedBy;
        private string updatedByName;
        private DateTime? updatedTimestamp;
        private int? createdBy;
        private string createdByName;
        private DateTime createdTimestamp;

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int IdUser
        {
            get => idUser;
            set
            {
                if (idUser == value)
                    return;

                idUser = value;
                OnPropertyChanged(nameof(IdUser));
            }
        }

        [DataMember]
        public string User
        {
            get => user;
            set
            {
                if (string.Equals(user, value, StringComparison.Ordinal))
                    return;

                user = value;
                OnPropertyChanged(nameof(User));
            }
        }

        [DataMember]
        public decimal HoursAssigned
        {
            get => hoursAssigned;
            set
            {
                // Equals boxes both decimals and compares them by value, so 2.0 and 2.00 count as
                // equal and nothing is raised.
                if (Equals(hoursAssigned, value))
                    return;

                hoursAssigned = value;
                // This list must match the getters that read HoursAssigned: PercentageAssigned,
                // TotalHoursAssigned, and through it HoursAvailable, Availability and
                // TotalHoursAssignedPercentage. Any new derived property that reads HoursAssigned
                // needs a line here too.
                OnPropertyChanged(nameof(PercentageAssigned));
                OnPropertyChanged(nameof(TotalHoursAssigned));
                OnPropertyChanged(nameof(HoursAvailable));
                OnPropertyChanged(nameof(Availability));
                OnPropertyChanged(nameof(TotalHoursAssignedPercentage));
                OnPropertyChanged(nameof(HoursAssigned));
            }
        }

        [DataMember]
        public decimal DefaultHoursPerWeek
        {
            get => defaultHoursPerWeek;
            set
            {
                if (Equals(defaultHoursPerWeek, value))
                    return;

                defaultHoursPerWeek = value;
                // TotalHoursAssigned is absent because it does not read DefaultHoursPerWeek; the
                // other four derived values divide by it or subtract from it.
                OnPropertyChanged(nameof(PercentageAssigned));
                OnPropertyChanged(nameof(HoursAvailable));
                OnPropertyChanged(nameof(Availability));
                OnPropertyChanged(nameof(TotalHoursAssignedPercentage));
                OnPropertyChanged(nameof(DefaultHoursPerWeek));
            }
        }


        [DataMember]
        public decimal HoursCommitted
        {
            get => hoursCommitted;
            set
            {
                if (Equals(hoursCommitted, value))
                    return;

                hoursCommitted = value;
                // PercentageAssigned is absent because it reads only HoursAssigned and
                // DefaultHoursPerWeek.
                OnPropertyChanged(nameof(TotalHoursAssigned));
                OnPropertyChanged(nameof(HoursAvailable));
                OnPropertyChanged(nameof(Availability));
                OnPropertyChanged(nameof(TotalHoursAssignedPercentage));
                OnPropertyChanged(nameof(HoursCommitted));
            }
        }


        [IgnoreDataMember]
        public int PercentageAssigned
        {
            // Rounds with Math.Round's default (midpoint to even) and returns 0 when the default
            // hours are 0, avoiding division by zero. For example, 10 hours assigned of 40 gives
            // 25.
            get => DefaultHoursPerWeek == 0
                ? 0
                : (int)SysMath.Round(HoursAssigned / DefaultHoursPerWeek * 100);
            set
            {
                if (PercentageAssigned == value)
                    return;

                // Converts the percent back to hours rounded to one decimal place, so the round
                // trip can lose precision. With 3 default hours, setting 1 gives 0.03, which is
                // stored as 0.0, and the getter then reads 0. With 0 default hours, any percent
                // sets HoursAssigned to 0.
                HoursAssigned = SysMath.Round((decimal)value / 100 * DefaultHoursPerWeek,
                    1);
                // The HoursAssigned setter already raises this name when the hours change. This
                // call also raises it when they do not, as in the 3-hour case above when the hours
                // were already 0.
                OnPropertyChanged(nameof(PercentageAssigned));
            }
        }

        [IgnoreDataMember]
        public decimal HoursAvailable
        {
            // Not clamped, so it goes negative when committed plus assigned hours exceed the
            // default, e.g. 40 - (30 + 20) = -10.
            get => DefaultHoursPerWeek - TotalHoursAssigned;
        }

        [IgnoreDataMember]
        public int Availability
        {
            get
            {
                // Rounds half away from zero, unlike PercentageAssigned, and clamps negatives to
                // 0. For example, 10 hours available of 40 gives 25, while -10 of 40 gives -25 and
                // returns 0.
                var value = DefaultHoursPerWeek == 0
                    ? 0
                    : SysMath.Round(HoursAvailable / DefaultHoursPerWeek * 100, MidpointRounding.AwayFromZero);
                return (int)(value < 0 ? 0 : value);
            }
        }

        [IgnoreDataMember]
        public decimal TotalHoursAssigned
        {
            get => HoursCommitted + HoursAssigned;
        }

        [IgnoreDataMember]
        public int TotalHoursAssignedPercentage
        {
            // Has no upper clamp, so over-allocation shows as more than 100: 50 total hours of 40
            // gives 125.
            get => DefaultHoursPerWeek == 0
                ? 0
                : (int)SysMath.Round(TotalHoursAssigned / DefaultHoursPerWeek * 100, MidpointRounding.AwayFromZero);
        }


        #region Audit Logging

        [DataMember]
        public int? UpdatedBy
        {
            get => updatedBy;
            set
            {
                // The audit fields use the same guard; Nullable.Equals counts null against null as
                // unchanged.
                if (Nullable.Equals(UpdatedBy, value))
                    return;

                updatedBy = value;

                OnPropertyChanged(nameof(UpdatedBy));
            }
        }

        [DataMember]
        public string UpdatedByName
        {
            get => updatedByName;
            set
            {
                if (string.Equals(updatedByName, value, StringComparison.Ordinal))
                    return;

                updatedByName = value;

                OnPropertyChanged(nameof(UpdatedByName));
            }
        }

        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get => updatedTimestamp;
            set
            {
                if (Nullable.Equals(UpdatedTimestamp, value))
                    return;

                updatedTimestamp = value;

                OnPropertyChanged(nameof(UpdatedTimestamp));
            }
        }

        [DataMember]
        public int? CreatedBy
        {
            get => createdBy;
            set
            {
                if (Nullable.Equals(CreatedBy, value))
                    return;

                createdBy = value;

                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        [DataMember]
        public string CreatedByName
        {
            get => createdByName;
            set
            {
                if (string.Equals(createdByName, value, StringComparison.Ordinal))
                    return;

                createdByName = value;

                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                if (DateTime.Equals(createdTimestamp, value))
                    return;

                createdTimestamp = value;

                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        #endregion
    }
}
