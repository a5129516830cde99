/*
 * Base for bindable tag view models: it holds a tag's identity, text, reading, four limit pairs,
 * data type, edit time, rating and a select command, and raises a property change whenever one of
 * them really changes. The derived Ok property reports whether Value lies between LSL and USL.
 * Every notification passes through the OnPropertyChanged override, which follows it with an Ok
 * notification. Bindings to Ok therefore refresh after any change, including changes raised by
 * derived classes.
 */
using System;
using System.Runtime.CompilerServices;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Ralronix.Domain.Common;
#pragma warning disable 1591

namespace Quaveno.Mobile.ProcessEquipment
{
    public class TagViewModelBase : PropertyChangedNotifier, ITag
    {
        #region Properties
        /// <summary>
        /// Each call raises the named property first, then Ok. Passing "Ok" itself raises it once
        /// and stops, which keeps the Ok raised here from calling back into this method endlessly.
        /// Through CallerMemberName, a setter that calls this without an argument sends its own
        /// property name.
        /// </summary>
        public override void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // "Ok" is a calculated property, depending on value.
            // Throw in a "changed" notification, but guard against infinite recursion
            if (propertyName != "Ok") base.OnPropertyChanged("Ok");
        }
        public virtual int ID
        {
            get { return id; }
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged();
            }
        }
        public virtual string Name
        {
            get { return name; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Valve" to "valve" counts as a
                // change and notifies; null equals only null.
                if (String.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged();
            }
        }
        public virtual string ExtendedTagName
        {
            get { return extendedTagName; }
            set
            {
                if (String.Equals(extendedTagName, value, StringComparison.Ordinal)) return;
                extendedTagName = value;
                OnPropertyChanged();
            }
        }
        public virtual string Title
        {
            get { return title; }
            set
            {
                if (String.Equals(title, value, StringComparison.Ordinal)) return;
                title = value;
                OnPropertyChanged();
            }
        }
        public virtual string Description
        {
            get { return description; }
            set
            {
                if (String.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged();
            }
        }
        public virtual string Unit
        {
            get { return unit; }
            set
            {
                if (String.Equals(unit, value, StringComparison.Ordinal)) return;
                unit = value;
                OnPropertyChanged();
            }
        }
        public virtual double Value
        {
            get { return value; }
            set
            {
                // A double compared with ==; NaN never equals itself, so assigning NaN over NaN
                // notifies again.
                if (this.value == value) return;
                this.value = value;
                // "Trigger" a second notification for the "Ok" property, depending on value.
                OnPropertyChanged("Ok");
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// LEL, UEL, LNL and UNL take no part in Ok, yet their changes still raise Ok through the
        /// override, where it recomputes the same result.
        /// </summary>
        public virtual double LEL
        {
            get { return lel; }
            set
            {
                if (lel == value) return;
                lel = value;
                OnPropertyChanged();
            }
        }
        public virtual double UEL
        {
            get { return uel; }
            set
            {
                if (uel == value) return;
                uel = value;
                OnPropertyChanged();
            }
        }
        public virtual double LNL
        {
            get { return lnl; }
            set
            {
                if (lnl == value) return;
                lnl = value;
                OnPropertyChanged();
            }
        }
        public virtual double UNL
        {
            get { return unl; }
            set
            {
                if (unl == value) return;
                unl = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// LSL and USL are the limits Ok checks, so like Value they raise Ok both before and after
        /// their own name.
        /// </summary>
        public virtual double LSL
        {
            get { return lsl; }
            set
            {
                if (lsl == value) return;
                lsl = value;
                // "Trigger" a second notification for the "Ok" property, depending on value.
                OnPropertyChanged("Ok");
                OnPropertyChanged();
            }
        }
        public virtual double USL
        {
            get { return usl; }
            set
            {
                if (usl == value) return;
                usl = value;
                // "Trigger" a second notification for the "Ok" property, depending on value.
                OnPropertyChanged("Ok");
                OnPropertyChanged();
            }
        }
        public virtual Nullable<Boolean> Ok
        {
            get
            {
                // Worked example: the defaults, LSL 0 and USL 0, give null. LSL 10 and USL 20 give
                // true with Value 15 and false with Value 25. Equal or inverted limits leave no
                // usable range, hence null.
                if (LSL >= USL) return null;  // can't tell if within specs or not
                // Both ends are inclusive, so a Value equal to LSL or USL is in spec; a NaN in
                // Value or in either limit fails the checks and yields false.
                if (LSL <= Value && Value <= USL) return true;
                return false;
            }
        }
        public TagDataType DataType
        {
            get { return dataType; }
            set
            {
                if (dataType == value) return;
                dataType = value;
                OnPropertyChanged();
            }
        }
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks only, so two times with the same ticks but a
                // different Kind count as equal and do not notify.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged();
            }
        }
        public Nullable<float> Rating
        {
            get { return rating; }
            set
            {
                if (Nullable.Equals(rating, value)) return;
                rating = value;
                OnPropertyChanged();
            }
        }
        public ICommandEx SelectCommand
        {
            get { return selectCommand; }
            set
            {
                // Assigning the same command instance, or an equal one, is ignored.
                if (Equals(selectCommand, value)) return;
                selectCommand = value;
                OnPropertyChanged();
            }
        }
        private int id;
        private string name;
        private string extendedTagName;
        private string title;
        private string description;
        private string unit;
        private double value;
        private double lel;
        private double uel;
        private double lnl;
        private double unl;
        private double lsl;
        private double usl;
        private TagDataType dataType;
        private DateTime editedTimestamp;
        private Nullable<float> rating;
        private ICommandEx selectCommand;
        #endregion Properties
    }
}
