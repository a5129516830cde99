using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

using GalraTec;

using System;

using System.ComponentModel.DataAnnotations;

using System.Runtime.Serialization;



namespace Quaveno.Service.Shared

{

    public class RalronixModel

    {
        
        /// <summary>
        /// Validation for a required text value. The base required check runs first, and the length
        /// rule is applied only when that check passes.
        /// </summary>
        public class DescriptionAttribute : NonDefaultRequiredAttribute

        {

            private StringLengthAttribute stringLengthValidator;

            public DescriptionAttribute(int maximumLength = 50) : base()

            {

                // Because MinimumLength is 1, an empty string fails validation. The default
                // maximum is 50 characters.
                this.stringLengthValidator = new StringLengthAttribute(maximumLength) { MinimumLength = 1 };

            }



            protected override ValidationResult IsValid(object value, ValidationContext validationContext)

            {

                ValidationResult result = base.IsValid(value, validationContext);



                // A failed required check is returned as is, so the length rule never reports on a
                // missing value.
                if (ValidationResult.Success == result)

                {

                    return this.stringLengthValidator.GetValidationResult(value, validationContext);

                }



                return result;

            }

        }



        public class NameAttribute : DescriptionAttribute

        {

            /// <summary>
            /// Names always use the 50-character maximum, and the required check still applies.
            /// </summary>
            public NameAttribute() : base(50)

            {

            }

        }



        /// <summary>
        /// A key reference is valid only when the greater-than-zero rule from the base attribute
        /// holds.
        /// </summary>
        public class ForeignKeyAttribute : GreaterThanZeroAttribute

        {

        }

        
    }

    /// <summary>
    /// The DataMember orders fix the serialized member order, so renumbering them would change the
    /// data contract for existing peers.
    /// </summary>
    [DataContract]

    public class RalronixEntityReference : IEntity, IEntity<int>, IName

    {

        /// <summary>

        /// Gets or sets the item identifier.

        /// </summary>

        [DataMember(Order = 1)]

        [Display(Name = nameof(Strings.Item), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]

        public int ID { get; set; }



        /// <summary>

        /// Gets or sets the item name.

        /// </summary>

        [DataMember(Order = 2)]

        [Display(Name = nameof(Strings.Name), ResourceType = typeof(GalraTec.Strings))]

        public string Name { get; set; }

        /// <summary>
        /// Returns null when Name is null.
        /// </summary>
        public override string ToString() => Name;

    }

    [DataContract]

    public class RalronixDescribedEntityReference : IDescribedItem

    {

        /// <summary>

        /// Gets or sets the item identifier.

        /// </summary>

        [DataMember(Order = 1)]

        [Display(Name = nameof(Strings.Item), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]

        public int ID { get; set; }



        /// <summary>

        /// Gets or sets the item name.

        /// </summary>

        [DataMember(Order = 2)]

        [Display(Name = nameof(Strings.Name), ResourceType = typeof(GalraTec.Strings))]

        public string Name { get; set; }



        /// <summary>

        /// Gets or sets the item description.

        /// </summary>

        [DataMember(Order = 3)]

        [Display(Name = nameof(Strings.Description), ResourceType = typeof(GalraTec.Strings))]

        public string Description { get; set; }

        /// <summary>
        /// A null Name or Description is concatenated as empty text, e.g. a null Description gives
        /// "Pump - ".
        /// </summary>
        public override string ToString() => Name + " - " + Description;

    }

    [DataContract]

    public class SpectralTagReference : IEntity, IEntity<int>, IName

    {

        /// <summary>

        /// Gets or sets the item identifier.

        /// </summary>

        [DataMember(Order = 1)]

        [Display(Name = nameof(Strings.SpectralTag), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]

        public int ID { get; set; }



        /// <summary>

        /// Gets or sets the item name.

        /// </summary>

        [DataMember(Order = 2)]

        [Display(Name = nameof(Strings.Name), ResourceType = typeof(GalraTec.Strings))]

        public string Name { get; set; }

        public override string ToString() => Name;

    }

    [DataContract]

    public class TagReference : IEntity, IEntity<int>, IName

    {

        /// <summary>

        /// Gets or sets the item identifier.

        /// </summary>

        [DataMember(Order = 1)]

        [Display(Name = nameof(Strings.Tag), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]

        public int ID { get; set; }



        /// <summary>

        /// Gets or sets the item name.

        /// </summary>

        [DataMember(Order = 2)]

        [Display(Name = nameof(Strings.TagName), ResourceType = typeof(GalraTec.Strings))]

        public string Name { get; set; }



        /// <summary>

        /// Gets or sets the item eng units.

        /// </summary>

        [DataMember(Order = 3)]

        [Display(Name = nameof(Strings.EngUnits), ResourceType = typeof(GalraTec.Strings))]

        public string EngUnits { get; set; }

        /// <summary>
        /// Gets or sets the item value.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.EngUnits), ResourceType = typeof(GalraTec.Strings))]
        public double? Value { get; set; }

        /// <summary>
        /// The value is shown only when it is present and not NaN, formatted with two decimals in
        /// the current culture, e.g. 3.14159 with "bar" gives "Name - 3.14 bar". Otherwise only the
        /// name is shown, and a null name becomes an empty string.
        /// </summary>
        public override string ToString()
        {
            if (Value.HasValue && !Double.IsNaN(Value.Value))
                return $"{Name} - {Value:N2} {EngUnits}";
            return Name ?? "";
        }
    }

    [DataContract]

    public class UserReference : IEntity, IEntity<int>, IName

    {

        /// <summary>

        /// Gets or sets the item identifier.

        /// </summary>

        [DataMember(Order = 1)]

        [Display(Name = nameof(Strings.User), ResourceType = typeof(GalraTec.Strings), AutoGenerateField = false)]

        public int ID { get; set; }



        /// <summary>

        /// Gets or sets the item name.

        /// </summary>

        [DataMember(Order = 2)]

        [Display(Name = nameof(Strings.Name), ResourceType = typeof(GalraTec.Strings))]

        public string Name { get; set; }

        /// <summary>
        /// Returns null when Name is null.
        /// </summary>
        public override string ToString() => Name;

    }


}
