/*
 * Defines a tag record that can be serialized and that reports changes, plus a small handle that
 * pairs a tag id with a write callback. Every Tag setter follows the same pattern: it returns
 * early when the new value equals the stored one, and otherwise stores it and raises
 * OnPropertyChanged with the property's own name. Listeners therefore see one notification per
 * real change and none for repeated writes. TagAccessor holds an integer id and an Action<double>,
 * and only forwards values to that action.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    using System;
    using System.Runtime.Serialization;

    using Ralronix.Domain.Common;

    /// <summary>
    /// DataContract serializes only the [DataMember] properties. Because the attributes sit on
    /// properties and not on fields, the serializer writes through the setters, so deserializing a
    /// Tag raises the same change notifications as setting it in code.
    /// </summary>
    [DataContract]
    public class Tag : PropertyChangedNotifier
    {
        private int id;

        private string name;
        private string description;
        private string engUnits;
        /// <summary>
        /// Inside the Value setter, this.value is this field and value is the setter's incoming
        /// argument, so the check compares the old value with the new one.
        /// </summary>
        private double value;
        /// <summary>
        /// The six limits LEU, LSL, LNL, UNL, USL and UEU are plain doubles. No setter checks their
        /// order against each other or against Value.
        /// </summary>
        private double leu;
        private double lsl;
        private double lnl;
        private double unl;
        private double usl;
        private double ueu;
        private bool customized;

        [DataMember]
        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id == value) return;
                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // String == compares by content, so assigning an equal string from a different
                // instance raises nothing. Null and the empty string count as different values.
                if (this.name == value) return;
                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        [DataMember]
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (this.description == value) return;
                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        [DataMember]
        public string EngUnits
        {
            get
            {
                return this.engUnits;
            }
            set
            {
                if (this.engUnits == value) return;
                this.engUnits = value;
                this.OnPropertyChanged("EngUnits");
            }
        }

        [DataMember]
        public double Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // Double == is false for NaN against NaN, so assigning NaN raises "Value" every
                // time, even when the field already holds NaN. Assigning -0.0 over 0.0 compares
                // equal and raises nothing.
                if (this.value == value) return;
                this.value = value;
                // The literal "Value" must match exactly: TagObject.OnDataPropertyChanged checks
                // for "Value", "LEU" and "UEU" to decide when to run its value hook.
                this.OnPropertyChanged("Value");
            }
        }

        [DataMember]
        public double LEU
        {
            get
            {
                return this.leu;
            }
            set
            {
                if (this.leu == value) return;
                this.leu = value;
                this.OnPropertyChanged("LEU");
            }
        }

        [DataMember]
        public double LSL
        {
            get
            {
                return this.lsl;
            }
            set
            {
                if (this.lsl == value) return;
                this.lsl = value;
                this.OnPropertyChanged("LSL");
            }
        }

        [DataMember]
        public double LNL
        {
            get
            {
                return this.lnl;
            }
            set
            {
                if (this.lnl == value) return;
                this.lnl = value;
                this.OnPropertyChanged("LNL");
            }
        }

        [DataMember]
        public double UNL
        {
            get
            {
                return this.unl;
            }
            set
            {
                if (this.unl == value) return;
                this.unl = value;
                this.OnPropertyChanged("UNL");
            }
        }

        [DataMember]
        public double USL
        {
            get
            {
                return this.usl;
            }
            set
            {
                if (this.usl == value) return;
                this.usl = value;
                this.OnPropertyChanged("USL");
            }
        }

        [DataMember]
        public double UEU
        {
            get
            {
                return this.ueu;
            }
            set
            {
                if (this.ueu == value) return;
                this.ueu = value;
                this.OnPropertyChanged("UEU");
            }
        }

        [DataMember]
        public bool Customized
        {
            get
            {
                return this.customized;
            }
            set
            {
                if (this.customized == value) return;
                this.customized = value;
                this.OnPropertyChanged("Customized");
            }
        }
    }

    public class TagAccessor
    {
        /// <summary>
        /// A null callback becomes a no-op lambda, so Set can be called on any instance without a
        /// null delegate.
        /// </summary>
        public TagAccessor(int tagId, Action<double> set)
        {
            this.tagId = tagId;
            this.set = set ?? (d => { });
        }

        private readonly int tagId;
        private readonly Action<double> set;

        public int TagId => this.tagId;

        /// <summary>
        /// Forwards the value to the callback given at construction. TagAccessor holds no Tag and
        /// changes nothing itself; TagId only identifies which tag the callback is meant for.
        /// </summary>
        public void Set(double value)
        {
            this.set?.Invoke(value);
        }
    }
}
