/*
 * Data contract for a formula parameter: an ID, an optional tag ID, a name, and Minimum, Maximum
 * and Reference values, with validation attributes on Maximum and Reference that name the other
 * bounds. Each setter ignores a value equal to the current one and otherwise stores it and raises
 * a change notification. AssignTo copies this state onto another IFormulaParameterBase.
 */
using Ralronix.Domain.Common;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common.Formulas;

namespace Quaveno.Service.Shared.Common.Formulas
{
    [DataContract]
    public class FormulaParameterBaseDTO : DataValidatingModel, IFormulaParameterBase
    {
        private int _id;
        /// <summary>
        /// Null means no tag, and the setter's equality test treats two nulls as equal.
        /// </summary>
        private int? _tagId;
        private string _name;
        private double _maximum;
        private double _minimum;
        private double _reference;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                // Skipping equal values keeps listeners from receiving notifications that change
                // nothing.
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int? TagID
        {
            get { return _tagId; }
            set
            {
                if (_tagId == value)
                {
                    return;
                }

                _tagId = value;
                OnPropertyChanged(nameof(TagID));
            }
        }

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name == value)
                {
                    return;
                }

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        [GreaterOrEqualsTo(nameof(Minimum), nameof(Maximum))]
        public double Maximum
        {
            get { return _maximum; }
            set
            {
                // For a NaN value this equality test is always false, so assigning NaN raises the
                // notification every time.
                if (_maximum == value)
                {
                    return;
                }

                _maximum = value;
                OnPropertyChanged(nameof(Maximum));
            }
        }

        [DataMember]
        public double Minimum
        {
            get { return _minimum; }
            set
            {
                if (_minimum == value)
                {
                    return;
                }

                _minimum = value;
                OnPropertyChanged(nameof(Minimum));
            }
        }

        [DataMember]
        [GreaterOrEqualsTo(nameof(Minimum), nameof(Reference))]
        [LessOrEqualsTo(nameof(Maximum), nameof(Reference))]
        public double Reference
        {
            get { return _reference; }
            set
            {
                if (_reference == value)
                {
                    return;
                }

                _reference = value;
                OnPropertyChanged(nameof(Reference));
            }
        }
         
        /// <summary>
        /// Reading UniqueIdentifier here creates one on this instance if none was set, so both
        /// objects end up sharing it. Stored validation messages are not copied, and a null target
        /// throws NullReferenceException at the first assignment.
        /// </summary>
        public virtual void AssignTo(IFormulaParameterBase obj)
        {
            obj.UniqueIdentifier = UniqueIdentifier;
            obj.ID = ID;
            obj.Maximum = Maximum;
            obj.Minimum = Minimum;
            obj.Name = Name;
            obj.Reference = Reference;
            obj.TagID = TagID;
        }
    }
}
