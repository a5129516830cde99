/*
 * Extends the base step with what a storage step needs: flow and level history, capacity, level
 * and production formulas, the units those values are given in, and flow ranges split into the
 * current list, those to save and ids to delete. It inherits every StepBaseDTO member and is
 * serialized through the base's KnownType entry. Each setter here raises OnPropertyChanged only
 * when the new value differs from the stored one. For arrays, lists and sets that test is on the
 * reference, so edits inside an already assigned collection are not announced.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.ProductTracker
{
    /// <summary>
    /// DTO for storage step
    /// </summary>
    [DataContract]
    public class StorageStepDTO : StepBaseDTO
    {
        /// <summary>
        /// Both history arrays are replaced whole. Writing to an element of the current array does
        /// not notify, while assigning a new array with identical contents does.
        /// </summary>
        private ModelDataPointDouble[] flowHistory;
        private ModelDataPointDouble[] levelHistory;
        /// <summary>
        /// The setters of Capacity and CapacityUnit are independent. Changing the unit leaves the
        /// number as it is, with no conversion, and raises only its own notification.
        /// </summary>
        private float capacity;
        /// <summary>
        /// The formulas are stored as given. Whether an equal but separate container counts as a
        /// change depends on how ExpressionContainerDto defines equality, since != uses any
        /// operator that type overloads.
        /// </summary>
        private ExpressionContainerDto levelFormula;
        private ExpressionContainerDto productionFormula;
        private CapacityUnit capacityUnit;
        private LevelUnit levelUnit;
        private ProductionVolumeUnit productionVolumeUnit;
        private ProductionTimeUnit productionTimeUnit;
        /// <summary>
        /// A bool holds only two states, and false is its value when a new instance is constructed.
        /// </summary>
        private bool productionTagType;
        /// <summary>
        /// FlowRanges, FlowRangesToSave and FlowRangesToDelete are set independently, and this
        /// class does not relate their contents to one another.
        /// </summary>
        private IList<FlowRangeDTO> flowRanges;
        private IList<FlowRangeDTO> flowRangesToSave;
        /// <summary>
        /// Being a set, it keeps each id once. Adding 7 twice leaves one entry, and ISet.Add
        /// returns false the second time.
        /// </summary>
        private ISet<int> flowRangesToDelete;

        /// <summary>
        /// Flow history
        /// </summary>
        [DataMember]
        public ModelDataPointDouble[] FlowHistory
        {
            get => flowHistory;
            set
            {
                if (flowHistory != value)
                {
                    flowHistory = value;
                    OnPropertyChanged(nameof(FlowHistory));
                }
            }
        }

        /// <summary>
        /// Level history
        /// </summary>
        [DataMember]
        public ModelDataPointDouble[] LevelHistory
        {
            get => levelHistory;
            set
            {
                if (levelHistory != value)
                {
                    levelHistory = value;
                    OnPropertyChanged(nameof(LevelHistory));
                }
            }
        }

        /// <summary>
        /// Capacity
        /// </summary>
        [DataMember]
        public float Capacity
        {
            get => capacity;
            set
            {
                // Under float !=, assigning NaN where NaN is already stored still counts as a
                // change.
                if (capacity != value)
                {
                    capacity = value;
                    OnPropertyChanged(nameof(Capacity));
                }
            }
        }

        /// <summary>
        /// Level formula
        /// </summary>
        [DataMember]
        public ExpressionContainerDto LevelFormula
        {
            get => levelFormula;
            set
            {
                if (levelFormula != value)
                {
                    levelFormula = value;
                    OnPropertyChanged(nameof(LevelFormula));
                }
            }
        }

        /// <summary>
        /// Production formula
        /// </summary>
        [DataMember]
        public ExpressionContainerDto ProductionFormula
        {
            get => productionFormula;
            set
            {
                if (productionFormula != value)
                {
                    productionFormula = value;
                    OnPropertyChanged(nameof(ProductionFormula));
                }
            }
        }

        /// <summary>
        /// Unit for capacity
        /// </summary>
        [DataMember]
        public CapacityUnit CapacityUnit
        {
            get => capacityUnit;
            set
            {
                if (capacityUnit != value)
                {
                    capacityUnit = value;
                    OnPropertyChanged(nameof(CapacityUnit));
                }
            }
        }

        /// <summary>
        /// Unit for level
        /// </summary>
        [DataMember]
        public LevelUnit LevelUnit
        {
            get => levelUnit;
            set
            {
                if (levelUnit != value)
                {
                    levelUnit = value;
                    OnPropertyChanged(nameof(LevelUnit));
                }
            }
        }

        /// <summary>
        /// Unit for production volume
        /// </summary>
        [DataMember]
        public ProductionVolumeUnit ProductionVolumeUnit
        {
            get => productionVolumeUnit;
            set
            {
                if (productionVolumeUnit != value)
                {
                    productionVolumeUnit = value;
                    OnPropertyChanged(nameof(ProductionVolumeUnit));
                }
            }
        }

        /// <summary>
        /// Unit for production time
        /// </summary>
        [DataMember]
        public ProductionTimeUnit ProductionTimeUnit
        {
            get => productionTimeUnit;
            set
            {
                if (productionTimeUnit != value)
                {
                    productionTimeUnit = value;
                    OnPropertyChanged(nameof(ProductionTimeUnit));
                }
            }
        }

        /// <summary>
        /// Production tag type flag
        /// </summary>
        [DataMember]
        public bool ProductionTagType
        {
            get => productionTagType;
            set
            {
                if (productionTagType != value)
                {
                    productionTagType = value;
                    OnPropertyChanged(nameof(ProductionTagType));
                }
            }
        }

        /// <summary>
        /// Flow ranges
        /// </summary>
        [DataMember]
        public IList<FlowRangeDTO> FlowRanges
        {
            get => flowRanges;
            set
            {
                // Replacing a non-null list with null notifies, while assigning null over null
                // does not.
                if (flowRanges != value)
                {
                    flowRanges = value;
                    OnPropertyChanged(nameof(FlowRanges));
                }
            }
        }

        /// <summary>
        /// Flow ranges to save
        /// </summary>
        [DataMember]
        public IList<FlowRangeDTO> FlowRangesToSave
        {
            get => flowRangesToSave;
            set
            {
                if (flowRangesToSave != value)
                {
                    flowRangesToSave = value;
                    OnPropertyChanged(nameof(FlowRangesToSave));
                }
            }
        }

        /// <summary>
        /// Flow ranges to delete
        /// </summary>
        [DataMember]
        public ISet<int> FlowRangesToDelete
        {
            get => flowRangesToDelete;
            set
            {
                // Assigning a new set instance notifies, but Add or Remove on the current set does
                // not.
                if (flowRangesToDelete != value)
                {
                    flowRangesToDelete = value;
                    OnPropertyChanged(nameof(FlowRangesToDelete));
                }
            }
        }
    }
}
