/*
 * Holds the editable fields of one formula parameter, plus a pairing of such a parameter with a
 * tag, as models that report changes. Every setter compares the incoming value with the stored one
 * and returns early when they match, so OnPropertyChanged runs only on a real change and always
 * after the backing field has been updated. Data-annotation attributes on the properties state
 * length limits, which fields are required, and resource keys for display names; nothing in this
 * file runs validation itself.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Laboratory
{
    /// <summary>
    /// Each setter raises OnPropertyChanged with the property's own name as a literal string, so
    /// renaming a property means updating that string too, or listeners will watch the wrong name.
    /// </summary>
    public class FormulaParameter : DataValidatingModel
    {
        /// <summary>
        /// These limits feed the MaxLength attributes below, so a 21-character Name, Note, EngUnit
        /// or Custom value fails length validation while 20 passes; changing one constant changes
        /// only the properties that use it.
        /// </summary>
        public const int NAME_LENGTH = 20;
        public const int NOTE_LENGTH = 20;
        public const int ENGUNITS_LENGTH = 20;
        public const int CUSTOM_LENGTH = 20;

        private int _id;
        private int _idFormulaTag;
        private string _name;
        private string _note;
        private string _engUnit;
        /// <summary>
        /// Iteration, Min and Max are nullable, so "not set" can be told apart from zero; the
        /// Required attributes on them reject only null.
        /// </summary>
        private int? _iteration;
        private float? _min;
        private float? _max;
        private string _custom1;
        private string _custom2;
        private string _custom3;
        private string _custom4;
        private string _custom5;
        private bool _canBeDeleted;

        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                {
                    return;
                }
                _id = value;
                OnPropertyChanged("ID");
            }
        }

        public int IdFormulaTag
        {
            get => _idFormulaTag;
            set
            {
                if (_idFormulaTag == value)
                {
                    return;
                }
                _idFormulaTag = value;
                OnPropertyChanged("IdFormulaTag");
            }
        }

        /// <summary>
        /// With ResourceType set, the Display Name "Name" is a key looked up on GalraTec.Strings
        /// for the label, not the label text itself.
        /// </summary>
        [Required]
        [MaxLength(NAME_LENGTH)]
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => _name;
            set
            {
                // Ordinal comparison is case-sensitive, so "Abc" replacing "abc" is a change and
                // raises notification, while assigning null over null is not.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [Required]
        [MaxLength(NOTE_LENGTH)]
        [Display(Name = "Note", ResourceType = typeof(GalraTec.Strings))]
        public string Note
        {
            get => _note;
            set
            {
                if (string.Equals(_note, value, StringComparison.Ordinal))
                {
                    return;
                }
                _note = value;
                OnPropertyChanged("Note");
            }
        }

        [Required]
        [MaxLength(ENGUNITS_LENGTH)]
        [Display(Name = "EngUnits", ResourceType = typeof(GalraTec.Strings))]
        public string EngUnit
        {
            get => _engUnit;
            set
            {
                if (string.Equals(_engUnit, value, StringComparison.Ordinal))
                {
                    return;
                }
                _engUnit = value;
                OnPropertyChanged("EngUnit");
            }
        }

        /// <summary>
        /// Required on a nullable int fails only for null; 0 is a valid value.
        /// </summary>
        [Required]
        [Display(Name = "Iteration", ResourceType = typeof(GalraTec.Strings))]
        public int? Iteration
        {
            get => _iteration;
            set
            {
                // Reads through the getter, which returns _iteration, so this is the same as
                // comparing the field; two nulls compare equal and raise nothing.
                if (Iteration == value)
                {
                    return;
                }
                _iteration = value;
                OnPropertyChanged("Iteration");
            }
        }

        [Required]
        [Display(Name = "Min", ResourceType = typeof(GalraTec.Strings))]
        public float? Min
        {
            get => _min;
            set
            {
                // Nullable.Equals treats two nulls as equal and compares the floats by value
                // otherwise, so setting 1.5 over 1.5, or null over null, raises no notification.
                if (Nullable.Equals(Min, value))
                {
                    return;
                }
                _min = value;
                OnPropertyChanged("Min");

            }
        }

        [Required]
        [Display(Name = "Max", ResourceType = typeof(GalraTec.Strings))]
        public float? Max
        {
            get => _max;
            set
            {
                if (Nullable.Equals(Max, value))
                {
                    return;
                }
                _max = value;
                OnPropertyChanged("Max");
            }
        }

        /// <summary>
        /// All five custom fields share the CUSTOM_LENGTH limit and the same "Custom" display key,
        /// and unlike Name they are optional, so null passes.
        /// </summary>
        [MaxLength(CUSTOM_LENGTH)]
        [Display(Name = "Custom", ResourceType = typeof(GalraTec.Strings))]
        public string Custom1
        {
            get => _custom1;
            set
            {
                if (string.Equals(_custom1, value, StringComparison.Ordinal))
                {
                    return;
                }
                _custom1 = value;
                OnPropertyChanged("Custom1");
            }
        }

        [MaxLength(CUSTOM_LENGTH)]
        [Display(Name = "Custom", ResourceType = typeof(GalraTec.Strings))]
        public string Custom2
        {
            get => _custom2;
            set
            {
                if (string.Equals(_custom2, value, StringComparison.Ordinal))
                {
                    return;
                }
                _custom2 = value;
                OnPropertyChanged("Custom2");
            }
        }

        [MaxLength(CUSTOM_LENGTH)]
        [Display(Name = "Custom", ResourceType = typeof(GalraTec.Strings))]
        public string Custom3
        {
            get => _custom3;
            set
            {
                if (string.Equals(_custom3, value, StringComparison.Ordinal))
                {
                    return;
                }
                _custom3 = value;
                OnPropertyChanged("Custom3");
            }
        }

        [MaxLength(CUSTOM_LENGTH)]
        [Display(Name = "Custom", ResourceType = typeof(GalraTec.Strings))]
        public string Custom4
        {
            get => _custom4;
            set
            {
                if (string.Equals(_custom4, value, StringComparison.Ordinal))
                {
                    return;
                }
                _custom4 = value;
                OnPropertyChanged("Custom4");
            }
        }

        [MaxLength(CUSTOM_LENGTH)]
        [Display(Name = "Custom", ResourceType = typeof(GalraTec.Strings))]
        public string Custom5
        {
            get => _custom5;
            set
            {
                if (string.Equals(_custom5, value, StringComparison.Ordinal))
                {
                    return;
                }
                _custom5 = value;
                OnPropertyChanged("Custom5");
            }
        }

        public bool CanBeDeleted
        {
            get => _canBeDeleted;
            set
            {
                if (_canBeDeleted == value)
                {
                    return;
                }
                _canBeDeleted = value;
                OnPropertyChanged("CanBeDeleted");
            }
        }

    }

    /// <summary>
    /// Couples a parameter with a tag brief, each replaceable as a whole; edits made inside the
    /// held FormulaParameter raise that object's own notifications, not this one's.
    /// </summary>
    public class ParameterWithTag : DataValidatingModel
    {
        private FormulaParameter _parameter;
        private Configuration.TagBrief _tag;

        public FormulaParameter Parameter
        {
            get => _parameter;
            set
            {
                // The static object.Equals is true when both are the same reference or both are
                // null, and otherwise defers to the instance's Equals, so assigning the same
                // instance again raises nothing.
                if (Equals(_parameter, value))
                {
                    return;
                }
                _parameter = value;
                OnPropertyChanged("Parameter");
            }
        }

        public Configuration.TagBrief Tag
        {
            get => _tag;
            set
            {
                if (Equals(_tag, value))
                {
                    return;
                }
                _tag = value;
                OnPropertyChanged("Tag");
            }
        }
    }
}
