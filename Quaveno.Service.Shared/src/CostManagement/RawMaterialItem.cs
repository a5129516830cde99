using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.CostManagement.Enums;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    ///     Raw material item of model and database usage.
    /// </summary>
    [DataContract]
    public class RawMaterialItem : Ralronix.Domain.Common.DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Fields

        private int id;
        private bool enabled;
        private string name;
        private string rawMaterialGroupName;
        private string rawMaterialTypeName;
        private float factor;
        private float? productionFactor;
        private string totalUnit;
        private string specificUnit;
        private float priceFactor;
        private int editedBy;
        private string editedByName;
        private DateTime editedAt;
        private MeasurementType measurementType;
        private TargetDirection targetDirection;

        #endregion

        #region Public Properties

        /// <summary>
        /// Unique ID of this raw material.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID
        {
            get { return this.id; }
            set
            {
                // Equal values return early, so no change notification is raised for a no-op
                // assignment and bound views are not refreshed needlessly.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        /// <summary>
        /// Indicates whether this raw material is currently selectable for this plant/tenant ot not.
        /// </summary>
        [DataMember(Order = 2)]
        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                if (this.enabled == value)
                {
                    return;
                }

                this.enabled = value;
                this.OnPropertyChanged(nameof(this.Enabled));
            }
        }

        /// <summary>
        ///  Name of this raw material.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [MaxLength(50)]
        public string Name
        {
            get { return this.name; }
            set
            {
                // Names compare ordinally, so a change of case alone counts as a change and raises
                // a notification.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// Raw material Group name that this raw material belongs to.
        /// </summary>
        [DataMember(Order = 4, IsRequired = true)]
        public string RawMaterialGroupName
        {
            get { return this.rawMaterialGroupName; }
            set
            {
                if (string.Equals(this.rawMaterialGroupName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.rawMaterialGroupName = value;
                this.OnPropertyChanged(nameof(this.RawMaterialGroupName));
            }
        }

        /// <summary>
        /// Raw material Type name that this raw material belongs to.
        /// </summary>
        [DataMember(Order = 5, IsRequired = true)]
        public string RawMaterialTypeName
        {
            get { return this.rawMaterialTypeName; }
            set
            {
                if (string.Equals(this.rawMaterialTypeName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.rawMaterialTypeName = value;
                this.OnPropertyChanged(nameof(this.RawMaterialTypeName));
            }
        }

        /// <summary>
        /// Factor that determines how much 1 unit counts of total measure for targets. 
        /// </summary>
        [DataMember(Order = 6, IsRequired = true)]
        public float Factor
        {
            get { return this.factor; }
            set
            {
                // Exact float equality is used, so a value that differs only by rounding still
                // counts as a change; NaN never equals itself, so assigning NaN notifies every
                // time.
                if (this.factor == value)
                {
                    return;
                }

                this.factor = value;
                this.OnPropertyChanged(nameof(this.Factor));
            }
        }

        /// <summary>
        /// Factor that determines how much 1 unit counts of total measure for production. 
        /// </summary>
        [DataMember(Order = 7, IsRequired = true)]
        public float? ProductionFactor
        {
            get { return this.productionFactor; }
            set
            {
                // The equality check reads the property rather than the field; both yield the same
                // value. Nullable.Equals treats two nulls as equal and null versus a value as
                // different, so clearing an already empty factor raises nothing.
                if (Nullable.Equals(this.ProductionFactor, value))
                {
                    return;
                }

                // A null production factor is a valid state distinct from zero, and it survives
                // serialization even though the member is marked required.
                this.productionFactor = value;
                this.OnPropertyChanged(nameof(this.ProductionFactor));
            }
        }

        /// <summary>
        /// Total Unit.
        /// </summary>
        [DataMember(Order = 8, IsRequired = true)]
        public string TotalUnit
        {
            get { return this.totalUnit; }
            set
            {
                if (string.Equals(this.totalUnit, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.totalUnit = value;
                this.OnPropertyChanged(nameof(this.TotalUnit));
            }
        }


        /// <summary>
        /// Specific Unit.
        /// </summary>
        [DataMember(Order = 9, IsRequired = true)]
        public string SpecificUnit
        {
            get { return this.specificUnit; }
            set
            {
                if (string.Equals(this.specificUnit, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.specificUnit = value;
                this.OnPropertyChanged(nameof(this.SpecificUnit));
            }
        }

        /// <summary>
        /// Factor used to calculate the price.
        /// </summary>
        [DataMember(Order = 10, IsRequired = true)]
        public float PriceFactor
        {
            get { return this.priceFactor; }
            set
            {
                // Exact float comparison applies here as for the other factors; NaN raises a
                // notification on every assignment.
                if (this.priceFactor == value)
                {
                    return;
                }

                this.priceFactor = value;
                this.OnPropertyChanged(nameof(this.PriceFactor));
            }
        }
            
        /// <summary>
        /// User ID of the user that inserted/updated this raw material.
        /// </summary>
        [DataMember(Order = 11, IsRequired = true)]
        public int EditedBy
        {
            get { return this.editedBy; }
            set
            {
                if (this.editedBy == value)
                {
                    return;
                }

                this.editedBy = value;
                this.OnPropertyChanged(nameof(this.EditedBy));
            }
        }

        /// <summary>
        /// User name of the user that inserted/updated this raw material.
        /// </summary>
        [DataMember(Order = 12, IsRequired = true)]
        public string EditedByName
        {
            get { return this.editedByName; }
            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.editedByName = value;
                this.OnPropertyChanged(nameof(this.EditedByName));
            }
        }

        /// <summary>
        /// Timestamp when this raw material was inserted/updated.
        /// </summary>
        [DataMember(Order = 13, IsRequired = true)]
        public DateTime EditedTimestamp
        {
            get { return this.editedAt; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so the same instant
                // reassigned with a different Kind raises no notification.
                if (this.editedAt == value)
                {
                    return;
                }

                this.editedAt = value;
                this.OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }

		/// <summary>
		///		Type of the measurement of this raw material.
		/// </summary>
		/// <value>The type of the measurement.</value>
		[DataMember(Order = 14)]
		public MeasurementType MeasurementType
        {
			get { return this.measurementType; }
			set
			{
				// MeasurementType and TargetDirection carry no IsRequired flag, so a payload that
				// omits them leaves the enum's default value in place.
				if (this.measurementType == value)
				{
					return;
				}

				this.measurementType = value;
				this.OnPropertyChanged(nameof(this.MeasurementType));
			}
		}

		/// <summary>
		///		Defines whether the value should be below or above the target value to be positive
		/// </summary>
		/// <value>Whether the target shall be above the target or below the target</value>
		[DataMember(Order = 15)]
		public TargetDirection TargetDirection
		{
			get { return this.targetDirection; }
			set
			{
				// The direction decides whether a value below or above the target counts as
				// positive, so changing it flips the reading of every gap shown for this raw
				// material.
				if (this.targetDirection == value)
				{
					return;
				}

				this.targetDirection = value;
				this.OnPropertyChanged(nameof(this.TargetDirection));
			}
		}
		#endregion
	}
}
