/*
 * Describes one raw material configuration as a change-notifying model: links to a raw material,
 * its type and an optional production with display names, tag processing modes, units, a cost
 * factor, three enable flags beside standard and limit values, five control-loop and five variable
 * slots, and an edit stamp. Settable properties return early on an unchanged value and otherwise
 * call OnPropertyChanged with their own name. Cut-offs, factors, standards and limits have only
 * getters over private fields, so outside code can read but not assign them, and they raise no
 * notification.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Configuration;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.OEE
{
    public class RawMaterial : DataValidatingModel
    {
        #region KEY

        private int _id;
        public int ID
        {
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
            get => _id;
        }

        private string _name;
        /// <summary>
        /// When validated with DataAnnotations, Required rejects null, empty and whitespace-only
        /// names, and MaxLength(50) rejects names longer than 50 characters.
        /// </summary>
        [Required, MaxLength(50)]        
        public string Name
        {
            set
            {
                // String == compares contents ordinally, so an equal string in a different
                // instance makes no call. Null and empty count as different.
                if (_name == value) return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
            get => _name;
        }

        /// <summary>
        /// Holds the id, while RawMaterialName holds the display name. They are set separately and
        /// nothing here keeps them in step.
        /// </summary>
        private int _rawMaterialID;
        [Required]
        public int RawMaterialID
        {
            set
            {
                if (_rawMaterialID == value) return;

                _rawMaterialID = value;
                OnPropertyChanged(nameof(RawMaterialID));
            }
            get => _rawMaterialID;
        }

        private string _rawMaterialName;
        public string RawMaterialName
        {
            set
            {
                if (_rawMaterialName == value) return;

                _rawMaterialName = value;
                OnPropertyChanged(nameof(RawMaterialName));
            }
            get => _rawMaterialName;
        }

        /// <summary>
        /// The same pairing applies to RawMaterialTypeID and RawMaterialTypeName, which are stored
        /// independently.
        /// </summary>
        private int _rawMaterialTypeID;
        [Required]
        public int RawMaterialTypeID
        {
            set
            {
                if (_rawMaterialTypeID == value) return;

                _rawMaterialTypeID = value;
                OnPropertyChanged(nameof(RawMaterialTypeID));
            }
            get => _rawMaterialTypeID;
        }

        private string _rawMaterialTypeName;
        public string RawMaterialTypeName
        {
            set
            {
                if (_rawMaterialTypeName == value) return;

                _rawMaterialTypeName = value;
                OnPropertyChanged(nameof(RawMaterialTypeName));
            }
            get => _rawMaterialTypeName;
        }

        /// <summary>
        /// There is no setter, so only code inside this class can assign the field, and reading the
        /// property never calls OnPropertyChanged.
        /// </summary>
        private float _rawMaterialCutOff;
        public float RawMaterialCutOff => _rawMaterialCutOff;

        private float _rawMaterialFactor;
        public float RawMaterialFactor => _rawMaterialFactor;

        /// <summary>
        /// Enum setters compare with ==, so only a different underlying value counts as a change.
        /// </summary>
        private Configuration.TagPreProcessingMode _preprocessingMode;
        public Configuration.TagPreProcessingMode PreprocessingMode
        {
            set
            {
                if (_preprocessingMode == value) return;

                _preprocessingMode = value;
                OnPropertyChanged(nameof(PreprocessingMode));
            }
            get => _preprocessingMode;
        }

        private Configuration.TagConsolidationMode _consolidationMode;
        public Configuration.TagConsolidationMode ConsolidationMode
        {
            set
            {
                if (_consolidationMode == value) return;

                _consolidationMode = value;
                OnPropertyChanged(nameof(ConsolidationMode));
            }
            get => _consolidationMode;
        }

        #endregion

        private int? _productionID;
        public int? ProductionID
        {
            set
            {
                // Equals on boxed int? treats null and null as equal. Going from null to 0 counts
                // as a change and calls OnPropertyChanged.
                if (Equals(_productionID, value)) return;

                _productionID = value;
                OnPropertyChanged(nameof(ProductionID));
            }
            get => _productionID;
        }

        private string _productionName;
        public string ProductionName
        {
            set
            {
                if (_productionName == value) return;

                _productionName = value;
                OnPropertyChanged(nameof(ProductionName));
            }
            get => _productionName;
        }

        /// <summary>
        /// ProductionFactor and ProductionCutOff are getter-only, like the raw material cut-off and
        /// factor, so they can only change inside the class.
        /// </summary>
        private float _productionFactor;
        [Required]
        public float ProductionFactor => _productionFactor;
        private float _productionCutOff;
        [Required]
        public float ProductionCutOff => _productionCutOff;

        private string _totalUnit;
        /// <summary>
        /// TotalUnit follows the same Required and MaxLength(50) rules as Name.
        /// </summary>
        [Required, MaxLength(50)]
        public string TotalUnit
        {
            set
            {
                if (_totalUnit == value) return;

                _totalUnit = value;
                OnPropertyChanged(nameof(TotalUnit));
            }
            get => _totalUnit;
        }

        private string _specificUnit;
        /// <summary>
        /// SpecificUnit carries the same two rules, checked independently of TotalUnit.
        /// </summary>
        [Required, MaxLength(50)]
        public string SpecificUnit
        {
            set
            {
                if (_specificUnit == value) return;

                _specificUnit = value;
                OnPropertyChanged(nameof(SpecificUnit));
            }
            get => _specificUnit;
        }

        private float _costFactor;
        [Required]
        public float CostFactor
        {
            set
            {
                // Float == treats NaN as unequal to itself, so re-assigning NaN calls
                // OnPropertyChanged each time. Since 0 and -0 compare equal, setting -0 over 0
                // makes no call and keeps 0.
                if (_costFactor == value) return;

                _costFactor = value;
                OnPropertyChanged(nameof(CostFactor));
            }
            get => _costFactor;
        }

        /// <summary>
        /// Each Enable flag sits beside a getter-only standard and limit pair with the same name
        /// stem. The flag and the pair are independent here, so setting a flag changes neither
        /// value.
        /// </summary>
        private bool _enableSpecificRawMaterial;
        public bool EnableSpecificRawMaterial
        {
            set
            {
                if (_enableSpecificRawMaterial == value) return;

                _enableSpecificRawMaterial = value;
                OnPropertyChanged(nameof(EnableSpecificRawMaterial));
            }
            get => _enableSpecificRawMaterial;
        }

        private float _standardSpecificRawMaterial;
        [Required]
        public float StandardSpecificRawMaterial => _standardSpecificRawMaterial;

        private float _limitSpecificRawMaterial;
        [Required]
        public float LimitSpecificRawMaterial => _limitSpecificRawMaterial;

        private bool _enableTotalRawMaterial;
        public bool EnableTotalRawMaterial
        {
            set
            {
                if (_enableTotalRawMaterial == value) return;

                _enableTotalRawMaterial = value;
                OnPropertyChanged(nameof(EnableTotalRawMaterial));
            }
            get => _enableTotalRawMaterial;
        }

        private float _standardTotalRawMaterial;
        /// <summary>
        /// Standard and limit are separate floats. This class enforces no ordering between them.
        /// </summary>
        [Required]
        public float StandardTotalRawMaterial => _standardTotalRawMaterial;

        private float _limitTotalRawMaterial;
        [Required]
        public float LimitTotalRawMaterial => _limitTotalRawMaterial;

        private bool _enableRawMaterialVariability;
        public bool EnableRawMaterialVariability
        {
            set
            {
                if (_enableRawMaterialVariability == value) return;

                _enableRawMaterialVariability = value;
                OnPropertyChanged(nameof(EnableRawMaterialVariability));
            }
            get => _enableRawMaterialVariability;
        }

        private float _standardRawMaterialVariability;
        [Required]
        public float StandardRawMaterialVariability => _standardRawMaterialVariability;
        private float _limitRawMaterialVariability;
        [Required]
        public float LimitRawMaterialVariability => _limitRawMaterialVariability;


        /// <summary>
        /// The five control-loop ids are separate nullable slots with identical setters. Nothing
        /// here orders them or stops the same id from appearing in two slots.
        /// </summary>
        private int? _controlLoop1ID;
        public int? ControlLoop1ID
        {
            set
            {
                if (Equals(_controlLoop1ID, value)) return;

                _controlLoop1ID = value;
                OnPropertyChanged(nameof(ControlLoop1ID));
            }
            get => _controlLoop1ID;
        }
        private int? _controlLoop2ID;
        public int? ControlLoop2ID
        {
            set
            {
                if (Equals(_controlLoop2ID, value)) return;

                _controlLoop2ID = value;
                OnPropertyChanged(nameof(ControlLoop2ID));
            }
            get => _controlLoop2ID;
        }
        private int? _controlLoop3ID;
        public int? ControlLoop3ID
        {
            set
            {
                if (Equals(_controlLoop3ID, value)) return;

                _controlLoop3ID = value;
                OnPropertyChanged(nameof(ControlLoop3ID));
            }
            get => _controlLoop3ID;
        }
        private int? _controlLoop4ID;
        public int? ControlLoop4ID
        {
            set
            {
                if (Equals(_controlLoop4ID, value)) return;

                _controlLoop4ID = value;
                OnPropertyChanged(nameof(ControlLoop4ID));
            }
            get => _controlLoop4ID;
        }
        private int? _controlLoop5ID;
        public int? ControlLoop5ID
        {
            set
            {
                if (Equals(_controlLoop5ID, value)) return;

                _controlLoop5ID = value;
                OnPropertyChanged(nameof(ControlLoop5ID));
            }
            get => _controlLoop5ID;
        }
        /// <summary>
        /// The variable slots behave like the control-loop slots. Null and 0 are distinct values,
        /// so moving between them calls OnPropertyChanged.
        /// </summary>
        private int? _variable1ID;
        public int? Variable1ID
        {
            set
            {
                if (Equals(_variable1ID, value)) return;

                _variable1ID = value;
                OnPropertyChanged(nameof(Variable1ID));
            }
            get => _variable1ID;
        }
        private int? _variable2ID;
        public int? Variable2ID
        {
            set
            {
                if (Equals(_variable2ID, value)) return;

                _variable2ID = value;
                OnPropertyChanged(nameof(Variable2ID));
            }
            get => _variable2ID;
        }
        private int? _variable3ID;
        public int? Variable3ID
        {
            set
            {
                if (Equals(_variable3ID, value)) return;

                _variable3ID = value;
                OnPropertyChanged(nameof(Variable3ID));
            }
            get => _variable3ID;
        }
        private int? _variable4ID;
        public int? Variable4ID
        {
            set
            {
                if (Equals(_variable4ID, value)) return;

                _variable4ID = value;
                OnPropertyChanged(nameof(Variable4ID));
            }
            get => _variable4ID;
        }
        private int? _variable5ID;
        public int? Variable5ID
        {
            set
            {
                if (Equals(_variable5ID, value)) return;

                _variable5ID = value;
                OnPropertyChanged(nameof(Variable5ID));
            }
            get => _variable5ID;
        }
        #region EDIT STAMP

        private int _editedBy;
        public int EditedBy
        {
            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
            get => _editedBy;
        }

        /// <summary>
        /// EditedByName is stored independently of EditedBy, so setting one does not update the
        /// other.
        /// </summary>
        private string _editedByName;
        public string EditedByName
        {
            set
            {
                if (_editedByName == value) return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
            get => _editedByName;
        }

        private DateTime _editedTimestamp;
        public DateTime EditedTimestamp
        {
            set
            {
                // DateTime == compares ticks and ignores Kind, just as DateTime.Equals does.
                if (_editedTimestamp == value) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
            get => _editedTimestamp;
        }

        #endregion


    }

}
