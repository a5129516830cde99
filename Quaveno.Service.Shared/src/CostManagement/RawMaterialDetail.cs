/*
 * Holds the settings of one raw material detail as a serializable model that reports changes. Each
 * property setter compares the new value with its backing field. Only when they differ does it
 * store the value and pass the property's name to OnPropertyChanged from DataValidatingModel, so
 * assigning an equal value does nothing. The DataMember orders 1 to 30 fix the serialized
 * sequence. Name, RawMaterialTagID and RawMaterialTypeID are marked both IsRequired for
 * serialization and Required for attribute validation. Several nullable factors and cut-offs start
 * at 1 or 0 instead of null, Enabled starts true, and ValidateProperties runs the base validation
 * and returns the instance itself.
 */
namespace Quaveno.Service.Shared.CostManagement
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;

    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.CostManagement.Enums;
    using Quaveno.Service.Shared.Configuration;

    /// <summary>
    /// Represents a raw material detail available for a plant.
    /// </summary>
    [DataContract]
    public class RawMaterialDetail : DataValidatingModel, IItem, IEntity, IEntity<int>
    {
        /// <summary>
        /// The private fields below are written only by their property setters, which is where the
        /// change check and the OnPropertyChanged call happen.
        /// </summary>
        private int id;

        private string name;

        /// <summary>
        /// Nullable so that a missing tag stays null instead of becoming 0; the Required attribute
        /// on RawMaterialTagID then makes null fail attribute validation.
        /// </summary>
        private int? rawMaterialTagID;

        private string rawMaterialTagName;

        private int? rawMaterialTypeID;

        private string rawMaterialTypeName;

        /// <summary>
        /// Starts at 0 instead of null. These initializers take effect only when the constructor
        /// runs, so an instance created without it holds whatever values it is given.
        /// </summary>
        private float? cutOff = 0;

        /// <summary>
        /// Starts at 1 instead of null, as productionFactor and priceFactor below also do.
        /// </summary>
        private float? factor = 1;

        private TagPreProcessingMode preprocessingMode;

        private TagConsolidationMode consolidationMode;

        private int? productionTagID;

        private string productionTagName;

        /// <summary>
        /// Starts at 1, matching factor for the raw material tag.
        /// </summary>
        private float? productionFactor = 1;

        /// <summary>
        /// Starts at 0, matching cutOff for the raw material tag.
        /// </summary>
        private float? productionCutOff = 0;

        private string totalUnit;

        private string specificUnit;

        private float? priceFactor = 1;

        private bool enableSpecificRawMaterial;

        private float standardSpecificRawMaterial;

        private float limitSpecificRawMaterial;

        private bool enableTotalRawMaterial;

        private float standardTotalRawMaterial;

        private float limitTotalRawMaterial;

        private bool enableRawMaterialVariability;

        private float standardRawMaterialVariability;

        private float limitRawMaterialVariability;

        /// <summary>
        /// New instances start enabled; every other bool flag in this class starts false.
        /// </summary>
        private bool enabled = true;

        private TagPreProcessingOption preProcessingOption;

        private MeasurementType measurementType;

        private TargetDirection targetCalculationType;

        #region Properties

        /// <summary>
        /// Gets or sets the ID of the detail.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get
            {
                return this.id;
            }

            set
            {
                // Only a different value is stored and announced; setting the same ID again skips
                // OnPropertyChanged entirely.
                if (this.id != value)
                {
                    this.id = value;
                    // nameof yields "ID" at compile time, so the name passed to OnPropertyChanged
                    // follows the property if it is renamed.
                    this.OnPropertyChanged(nameof(this.ID));
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the detail.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [Required]
        [MaxLength(50)]
        public string Name
        {
            get
            {
                return this.name;
            }

            // The setter stores any string, including null or one longer than 50 characters;
            // Required and MaxLength(50) are checked only where the attributes are evaluated, not
            // here.
            set
            {
                // Ordinal comparison is case-sensitive and ignores culture: "Coal" to "coal"
                // counts as a change, and so does switching between null and an empty string.
                if (!string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    this.name = value;
                    this.OnPropertyChanged(nameof(this.Name));
                }
            }
        }

        /// <summary>
        /// Gets or sets the raw material tag identifier.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [Required]
        public int? RawMaterialTagID
        {
            get
            {
                return this.rawMaterialTagID;
            }

            set
            {
                // Lifted comparison on int?: null to null and 5 to 5 are no change, while null to
                // 5 or 5 to null are changes. The getter used here returns the field unchanged.
                if (this.RawMaterialTagID != value)
                {
                    this.rawMaterialTagID = value;
                    this.OnPropertyChanged(nameof(this.RawMaterialTagID));
                }
            }
        }

        /// <summary>
        /// Gets or sets the raw material tag name.
        /// </summary>
        [DataMember(Order = 4)]
        public string RawMaterialTagName
        {
            get
            {
                return this.rawMaterialTagName;
            }

            set
            {
                // The tag name is kept apart from RawMaterialTagID; setting one of them does not
                // update the other.
                if (!string.Equals(this.rawMaterialTagName, value, StringComparison.Ordinal))
                {
                    this.rawMaterialTagName = value;
                    this.OnPropertyChanged(nameof(this.RawMaterialTagName));
                }
            }
        }

        /// <summary>
        /// Gets or sets the raw material type identifier.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        [Required]
        public int? RawMaterialTypeID
        {
            get
            {
                return this.rawMaterialTypeID;
            }

            set
            {
                // Same nullable rule as RawMaterialTagID: assigning null over a stored ID is a
                // change and is announced, even though Required will then reject it.
                if (this.RawMaterialTypeID != value)
                {
                    this.rawMaterialTypeID = value;
                    this.OnPropertyChanged(nameof(this.RawMaterialTypeID));
                }
            }
        }

        /// <summary>
        /// Gets or sets the raw material type name.
        /// </summary>
        [DataMember(Order = 6)]
        public string RawMaterialTypeName
        {
            get
            {
                return this.rawMaterialTypeName;
            }

            set
            {
                // Like the tag pair, the type name is set independently of RawMaterialTypeID.
                if (!string.Equals(this.rawMaterialTypeName, value, StringComparison.Ordinal))
                {
                    this.rawMaterialTypeName = value;
                    this.OnPropertyChanged(nameof(this.RawMaterialTypeName));
                }
            }
        }

        /// <summary>
        /// Gets or sets the cut-off.
        /// </summary>
        [DataMember(Order = 7)]
        public float? CutOff
        {
            get
            {
                return this.cutOff;
            }

            set
            {
                // Lifted float comparison: replacing the initial 0 with null counts as a change.
                // Assigning float.NaN is stored and announced on every assignment, because NaN
                // never compares equal to itself under !=.
                if (this.CutOff != value)
                {
                    this.cutOff = value;
                    this.OnPropertyChanged(nameof(this.CutOff));
                }
            }
        }

        /// <summary>
        /// Gets or sets the factor.
        /// </summary>
        [DataMember(Order = 8)]
        public float? Factor
        {
            get
            {
                return this.factor;
            }

            set
            {
                // Example: a new instance holds 1, so assigning 1f does nothing, while assigning
                // 1.5f stores it and calls OnPropertyChanged with "Factor".
                if (this.Factor != value)
                {
                    this.factor = value;
                    this.OnPropertyChanged(nameof(this.Factor));
                }
            }
        }

        /// <summary>
        /// Gets or sets the preprocessing mode.
        /// </summary>
        [DataMember(Order = 9)]
        public TagPreProcessingMode PreprocessingMode
        {
            get
            {
                return this.preprocessingMode;
            }

            set
            {
                // Enum values compare by their underlying number, so a cast integer is stored
                // whenever it differs, even one with no named member.
                if (this.preprocessingMode != value)
                {
                    this.preprocessingMode = value;
                    this.OnPropertyChanged(nameof(this.PreprocessingMode));
                }
            }
        }

        /// <summary>
        /// Gets or sets the consolidation mode.
        /// </summary>
        [DataMember(Order = 10)]
        public TagConsolidationMode ConsolidationMode
        {
            get
            {
                return this.consolidationMode;
            }

            set
            {
                // Same enum comparison as PreprocessingMode; the field starts at the enum's zero
                // value.
                if (this.consolidationMode != value)
                {
                    this.consolidationMode = value;
                    this.OnPropertyChanged(nameof(this.ConsolidationMode));
                }
            }
        }

        /// <summary>
        /// Gets or sets the production tag identifier.
        /// </summary>
        [DataMember(Order = 11)]
        public int? ProductionTagID
        {
            get
            {
                return this.productionTagID;
            }

            set
            {
                // Unlike RawMaterialTagID, this ID has no Required attribute, so null raises no
                // Required error.
                if (this.ProductionTagID != value)
                {
                    this.productionTagID = value;
                    this.OnPropertyChanged(nameof(this.ProductionTagID));
                }
            }
        }

        /// <summary>
        /// Gets or sets the productio tag name.
        /// </summary>
        [DataMember(Order = 12)]
        public string ProductionTagName
        {
            get
            {
                return this.productionTagName;
            }

            set
            {
                // Set independently of ProductionTagID, in the same way as the raw material tag
                // name.
                if (!string.Equals(this.productionTagName, value, StringComparison.Ordinal))
                {
                    this.productionTagName = value;
                    this.OnPropertyChanged(nameof(this.ProductionTagName));
                }
            }
        }

        /// <summary>
        /// Gets or sets the production factor.
        /// </summary>
        [DataMember(Order = 13)]
        public float? ProductionFactor
        {
            get
            {
                return this.productionFactor;
            }

            set
            {
                // Starts at 1, but null can be assigned and is announced like any other change, so
                // code reading it can receive null.
                if (this.ProductionFactor != value)
                {
                    this.productionFactor = value;
                    this.OnPropertyChanged(nameof(this.ProductionFactor));
                }
            }
        }

        /// <summary>
        /// Gets or sets the production cut-off.
        /// </summary>
        [DataMember(Order = 14)]
        public float? ProductionCutOff
        {
            get
            {
                return this.productionCutOff;
            }

            set
            {
                // Starts at 0; moving to null or back to 0 are both changes under the lifted
                // comparison.
                if (this.ProductionCutOff != value)
                {
                    this.productionCutOff = value;
                    this.OnPropertyChanged(nameof(this.ProductionCutOff));
                }
            }
        }

        /// <summary>
        /// Gets or sets the total unit.
        /// </summary>
        [DataMember(Order = 15)]
        public string TotalUnit
        {
            get
            {
                return this.totalUnit;
            }

            set
            {
                // The unit is free text: the setter checks only for an ordinal difference and does
                // not check the value against any list of units.
                if (!string.Equals(this.totalUnit, value, StringComparison.Ordinal))
                {
                    this.totalUnit = value;
                    this.OnPropertyChanged(nameof(this.TotalUnit));
                }
            }
        }

        /// <summary>
        /// Gets or sets the specific unit.
        /// </summary>
        [DataMember(Order = 16)]
        public string SpecificUnit
        {
            get
            {
                return this.specificUnit;
            }

            set
            {
                // Set independently of TotalUnit; the two units are not related by the setter.
                if (!string.Equals(this.specificUnit, value, StringComparison.Ordinal))
                {
                    this.specificUnit = value;
                    this.OnPropertyChanged(nameof(this.SpecificUnit));
                }
            }
        }

        /// <summary>
        /// Gets or sets the price factor.
        /// </summary>
        [DataMember(Order = 17)]
        public float? PriceFactor
        {
            get
            {
                return this.priceFactor;
            }

            set
            {
                // Compares the field directly, which gives the same lifted float result as
                // comparing through the getter. Starts at 1.
                if (this.priceFactor != value)
                {
                    this.priceFactor = value;
                    this.OnPropertyChanged(nameof(this.PriceFactor));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable specific raw material.
        /// </summary>
        [DataMember(Order = 18)]
        public bool EnableSpecificRawMaterial
        {
            get
            {
                return this.enableSpecificRawMaterial;
            }

            set
            {
                // The flag does not touch the standard and limit values next to it; turning it off
                // keeps StandardSpecificRawMaterial and LimitSpecificRawMaterial as stored.
                if (this.enableSpecificRawMaterial != value)
                {
                    this.enableSpecificRawMaterial = value;
                    this.OnPropertyChanged(nameof(this.EnableSpecificRawMaterial));
                }
            }
        }

        /// <summary>
        /// Gets or sets the standard specific raw material.
        /// </summary>
        [DataMember(Order = 19)]
        public float StandardSpecificRawMaterial
        {
            get
            {
                return this.standardSpecificRawMaterial;
            }

            set
            {
                // Plain float, not nullable, so it defaults to 0 and cannot be cleared. The setter
                // does not compare it with LimitSpecificRawMaterial.
                if (this.standardSpecificRawMaterial != value)
                {
                    this.standardSpecificRawMaterial = value;
                    this.OnPropertyChanged(nameof(this.StandardSpecificRawMaterial));
                }
            }
        }

        /// <summary>
        /// Gets or sets the limit specific raw material.
        /// </summary>
        [DataMember(Order = 20)]
        public float LimitSpecificRawMaterial
        {
            get
            {
                return this.limitSpecificRawMaterial;
            }

            set
            {
                // Because NaN != NaN holds for float, assigning NaN here is stored and announced
                // on every assignment.
                if (this.limitSpecificRawMaterial != value)
                {
                    this.limitSpecificRawMaterial = value;
                    this.OnPropertyChanged(nameof(this.LimitSpecificRawMaterial));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the enable enable total raw material.
        /// </summary>
        [DataMember(Order = 21)]
        public bool EnableTotalRawMaterial
        {
            get
            {
                return this.enableTotalRawMaterial;
            }

            set
            {
                // Independent of EnableSpecificRawMaterial; both flags can be on at once.
                if (this.enableTotalRawMaterial != value)
                {
                    this.enableTotalRawMaterial = value;
                    this.OnPropertyChanged(nameof(this.EnableTotalRawMaterial));
                }
            }
        }

        /// <summary>
        /// Gets or sets the standard total raw material.
        /// </summary>
        [DataMember(Order = 22)]
        public float StandardTotalRawMaterial
        {
            get
            {
                return this.standardTotalRawMaterial;
            }

            set
            {
                // Defaults to 0 and accepts any float, including negatives.
                if (this.standardTotalRawMaterial != value)
                {
                    this.standardTotalRawMaterial = value;
                    this.OnPropertyChanged(nameof(this.StandardTotalRawMaterial));
                }
            }
        }

        /// <summary>
        /// Gets or sets the limit total raw material.
        /// </summary>
        [DataMember(Order = 23)]
        public float LimitTotalRawMaterial
        {
            get
            {
                return this.limitTotalRawMaterial;
            }

            set
            {
                // The setter does not order this limit against StandardTotalRawMaterial.
                if (this.limitTotalRawMaterial != value)
                {
                    this.limitTotalRawMaterial = value;
                    this.OnPropertyChanged(nameof(this.LimitTotalRawMaterial));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable raw material variability.
        /// </summary>
        [DataMember(Order = 24)]
        public bool EnableRawMaterialVariability
        {
            get
            {
                return this.enableRawMaterialVariability;
            }

            set
            {
                // Toggling this flag leaves the variability standard and limit values unchanged.
                if (this.enableRawMaterialVariability != value)
                {
                    this.enableRawMaterialVariability = value;
                    this.OnPropertyChanged(nameof(this.EnableRawMaterialVariability));
                }
            }
        }

        /// <summary>
        /// Gets or sets the standard raw material variability.
        /// </summary>
        [DataMember(Order = 25)]
        public float StandardRawMaterialVariability
        {
            get
            {
                return this.standardRawMaterialVariability;
            }

            set
            {
                // Non-nullable like the other standard values, so 0 and "not set" cannot be told
                // apart.
                if (this.standardRawMaterialVariability != value)
                {
                    this.standardRawMaterialVariability = value;
                    this.OnPropertyChanged(nameof(this.StandardRawMaterialVariability));
                }
            }
        }

        /// <summary>
        /// Gets or sets the limit raw material variability.
        /// </summary>
        [DataMember(Order = 26)]
        public float LimitRawMaterialVariability
        {
            get
            {
                return this.limitRawMaterialVariability;
            }

            set
            {
                // Same float rule as the other limits: NaN counts as a change every time.
                if (this.limitRawMaterialVariability != value)
                {
                    this.limitRawMaterialVariability = value;
                    this.OnPropertyChanged(nameof(this.LimitRawMaterialVariability));
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enabled.
        /// </summary>
        [DataMember(Order = 27)]
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }

            set
            {
                // Starts true, so a first assignment of true does nothing, while a first
                // assignment of false is stored and announced.
                if (this.enabled != value)
                {
                    this.enabled = value;
                    this.OnPropertyChanged(nameof(this.Enabled));
                }
            }
        }

        /// <summary>
        /// Gets or sets the preprocessing option.
        /// </summary>
        [DataMember(Order = 28)]
        public TagPreProcessingOption PreProcessingOption
        {
            get
            {
                return this.preProcessingOption;
            }

            set
            {
                // Separate from PreprocessingMode; each has its own field and change check.
                if (this.preProcessingOption != value)
                {
                    this.preProcessingOption = value;
                    this.OnPropertyChanged(nameof(this.PreProcessingOption));
                }
            }
        }

        /// <summary>
        /// Gets or sets the measurement type.
        /// </summary>
        [DataMember(Order = 29)]
        public MeasurementType MeasurementType
        {
            get
            {
                return this.measurementType;
            }

            set
            {
                // The enum comparison stores a new member only when its value differs from the
                // current one.
                if (this.measurementType != value)
                {
                    this.measurementType = value;
                    this.OnPropertyChanged(nameof(this.MeasurementType));
                }
            }
        }

        /// <summary>
        /// Gets or sets the target direction.
        /// </summary>
        [DataMember(Order = 30)]
        public TargetDirection TargetCalculationType
        {
            get
            {
                return this.targetCalculationType;
            }

            set
            {
                // The backing field is named targetCalculationType and the change is announced as
                // TargetCalculationType, although the type is TargetDirection.
                if (this.targetCalculationType != value)
                {
                    this.targetCalculationType = value;
                    this.OnPropertyChanged(nameof(this.TargetCalculationType));
                }
            }
        }

        #endregion

        /// <inheritdoc />
        public override IValidateDataErrorInfo ValidateProperties()
        {
            // The result of the base validation is not used here; the method relies on it having
            // run on this instance.
            base.ValidateProperties();
            // Returns this instance itself, so callers read the validation outcome from the same
            // object they validated.
            return this;
        }
    }
}
