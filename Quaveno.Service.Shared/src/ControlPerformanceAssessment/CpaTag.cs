using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// CPA Tags
    /// </summary>
    public class CpaTag : DataValidatingModel
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public int ID
        {
            get => this.id;
            set
            {
                // Every setter returns early on an equal value, so OnPropertyChanged fires only
                // for real changes. Setting the same value twice raises a single notification.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                // The names passed to OnPropertyChanged are literal strings. Renaming a property
                // without updating its string leaves listeners waiting on the old name.
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string Name
        {
            get => this.name;
            set
            {
                // string.Equals is ordinal and case-sensitive. A change in letter case raises a
                // notification, and null is not equal to an empty string.
                if (string.Equals(this.name, value))
                {
                    return;
                }

                this.name = value;
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [MaxLength(150)]
        public string Description
        {
            get => this.description;
            set
            {
                if (string.Equals(this.description, value))
                {
                    return;
                }

                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [tag enable].
        /// </summary>
        public bool TagEnable
        {
            get => this.tagEnable;
            set
            {
                if (this.tagEnable == value)
                {
                    return;
                }

                this.tagEnable = value;
                this.OnPropertyChanged("TagEnable");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is advanced control.
        /// </summary>
        public bool IsAdvancedControl
        {
            get => this.isAdvancedControl;
            set
            {
                if (this.isAdvancedControl == value)
                {
                    return;
                }

                this.isAdvancedControl = value;
                this.OnPropertyChanged("IsAdvancedControl");
            }
        }

        /// <summary>
        /// Gets or sets the process variable identifier.
        /// </summary>
        public int ProcessVariableID
        {
            get => this.processVariableId;
            set
            {
                if (this.processVariableId == value)
                {
                    return;
                }

                this.processVariableId = value;
                this.OnPropertyChanged("ProcessVariableID");
            }
        }

        /// <summary>
        /// Gets or sets the process variable.
        /// </summary>
        [Required]
        public string ProcessVariable
        {
            get => this.processVariable;
            set
            {
                if (string.Equals(this.processVariable, value))
                {
                    return;
                }

                this.processVariable = value;
                this.OnPropertyChanged("ProcessVariable");
            }
        }

        /// <summary>
        /// Gets or sets the lower specification limit.
        /// </summary>
        public double ProcessVariableLowerSpecificationLimit
        {
            get => this.processVariableLowerSpecificationLimit;
            set
            {
                // Floating-point equality means NaN never equals itself, so assigning NaN always
                // raises a notification even when the field already holds NaN.
                if (this.processVariableLowerSpecificationLimit == value)
                {
                    return;
                }

                this.processVariableLowerSpecificationLimit = value;
                this.OnPropertyChanged("ProcessVariableLowerSpecificationLimit");
            }
        }

        /// <summary>
        /// Gets or sets the upper specification limit.
        /// </summary>
        public double ProcessVariableUpperSpecificationLimit
        {
            get => this.processVariableUpperSpecificationLimit;
            set
            {
                if (this.processVariableUpperSpecificationLimit == value)
                {
                    return;
                }

                this.processVariableUpperSpecificationLimit = value;
                this.OnPropertyChanged("ProcessVariableUpperSpecificationLimit");
            }
        }

        /// <summary>
        /// Gets or sets the eng low.
        /// </summary>
        public double EngLow
        {
            get => this.engLow;
            set
            {
                if (this.engLow == value)
                {
                    return;
                }

                this.engLow = value;
                this.OnPropertyChanged("EngLow");
            }
        }

        /// <summary>
        /// Gets or sets the eng high.
        /// </summary>
        public double EngHigh
        {
            get => this.engHigh;
            set
            {
                if (this.engHigh == value)
                {
                    return;
                }

                this.engHigh = value;
                this.OnPropertyChanged("EngHigh");
            }
        }

        /// <summary>
        /// Gets or sets the minimum range to calculate kpi.
        /// </summary>
        public double MinRangeToCalculateKPI
        {
            get => this.minRangeToCalculateKPI;
            set
            {
                if (this.minRangeToCalculateKPI == value)
                {
                    return;
                }

                this.minRangeToCalculateKPI = value;
                this.OnPropertyChanged("MinRangeToCalculateKPI");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint identifier.
        /// </summary>
        public int? SetpointID
        {
            get => this.setpointId;
            set
            {
                // The nullable comparison is lifted: null equals null, and null never equals a
                // number. Assigning null over a value raises a change, and assigning null over
                // null does not.
                if (this.SetpointID == value)
                {
                    return;
                }

                this.setpointId = value;
                this.OnPropertyChanged("SetpointID");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint.
        /// </summary>
        public string Setpoint
        {
            get => this.setpoint;
            set
            {
                if (string.Equals(this.setpoint, value))
                {
                    return;
                }

                this.setpoint = value;
                this.OnPropertyChanged("Setpoint");
            }
        }

        /// <summary>
        /// Gets or sets the output identifier.
        /// </summary>
        public int? OutputID
        {
            get => this.outputId;
            set
            {
                if (this.OutputID == value)
                {
                    return;
                }

                this.outputId = value;
                this.OnPropertyChanged("OutputID");
            }
        }

        /// <summary>
        /// Gets or sets the output.
        /// </summary>
        public string Output
        {
            get => this.output;
            set
            {
                if (string.Equals(this.output, value))
                {
                    return;
                }

                this.output = value;
                this.OnPropertyChanged("Output");
            }
        }

        /// <summary>
        /// Gets or sets the automatic mode identifier.
        /// </summary>
        public int? AutoModeID
        {
            get => this.autoModeID;
            set
            {
                if (this.AutoModeID == value)
                {
                    return;
                }

                this.autoModeID = value;
                this.OnPropertyChanged("AutoModeID");
            }
        }

        /// <summary>
        /// Gets or sets the automatic mode.
        /// </summary>
        public string AutoMode
        {
            get => this.autoMode;
            set
            {
                if (string.Equals(this.autoMode, value))
                {
                    return;
                }

                this.autoMode = value;
                this.OnPropertyChanged("AutoMode");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic mode normal value].
        /// </summary>
        public bool AutoModeNormalValue
        {
            get => this.autoModeNormalValue;
            set
            {
                if (this.autoModeNormalValue == value)
                {
                    return;
                }

                this.autoModeNormalValue = value;
                this.OnPropertyChanged("AutoModeNormalValue");
            }
        }

        /// <summary>
        /// Gets or sets the cascade mode identifier.
        /// </summary>
        public int? CascadeModeID
        {
            get => this.cascadeModeID;
            set
            {
                if (this.CascadeModeID == value)
                {
                    return;
                }

                this.cascadeModeID = value;
                this.OnPropertyChanged("CascadeModeID");
            }
        }

        /// <summary>
        /// Gets or sets the cascade mode.
        /// </summary>
        public string CascadeMode
        {
            get => this.cascadeMode;
            set
            {
                if (string.Equals(this.cascadeMode, value))
                {
                    return;
                }

                this.cascadeMode = value;
                this.OnPropertyChanged("CascadeMode");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is cascade ideal mode.
        /// </summary>
        public bool IsCascadeIdealMode
        {
            get => this.isCascadeIdealMode;
            set
            {
                if (this.isCascadeIdealMode == value)
                {
                    return;
                }

                this.isCascadeIdealMode = value;
                this.OnPropertyChanged("IsCascadeIdealMode");
            }
        }

        /// <summary>
        /// Gets or sets the string mode identifier.
        /// </summary>
        public int? StringModeID
        {
            get => this.stringModeID;
            set
            {
                if (this.StringModeID == value)
                {
                    return;
                }

                this.stringModeID = value;
                this.OnPropertyChanged("StringModeID");
            }
        }

        /// <summary>
        /// Gets or sets the string mode.
        /// </summary>
        public string StringMode
        {
            get => this.stringMode;
            set
            {
                if (string.Equals(this.stringMode, value))
                {
                    return;
                }

                this.stringMode = value;
                this.OnPropertyChanged("StringMode");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is string.
        /// </summary>
        public bool IsString
        {
            get => this.isString;
            set
            {
                if (this.isString == value)
                {
                    return;
                }

                this.isString = value;
                this.OnPropertyChanged("IsString");
            }
        }

        /// <summary>
        /// Gets or sets the string mode data type identifier.
        /// </summary>
        public int? StringModeDataTypeID
        {
            get => this.stringModeDataTypeId;
            set
            {
                if (this.stringModeDataTypeId == value)
                {
                    return;
                }

                // StringModeIsString has no field of its own and is computed from this id. The
                // notification for it is raised here, so bindings to the derived flag refresh.
                // Without it they would keep the old true/false after the id changes.
                this.stringModeDataTypeId = value;
                this.OnPropertyChanged("StringModeIsString");
                this.OnPropertyChanged("StringModeDataTypeID");
            }
        }

        /// <summary>
        /// Gets a value indicating whether [string mode is string].
        /// </summary>
        public bool StringModeIsString => this.StringModeDataTypeID == 4;

        /// <summary>
        /// Gets or sets the process variable deadband.
        /// </summary>
        public double ProcessVariableDeadband
        {
            get => this.processVariableDeadband;
            set
            {
                if (this.processVariableDeadband == value)
                {
                    return;
                }

                this.processVariableDeadband = value;
                this.OnPropertyChanged("ProcessVariableDeadband");
            }
        }

        /// <summary>
        /// Gets or sets the output deadband.
        /// </summary>
        public double OutputDeadband
        {
            get => this.outputDeadband;
            set
            {
                if (this.outputDeadband == value)
                {
                    return;
                }

                this.outputDeadband = value;
                this.OnPropertyChanged("OutputDeadband");
            }
        }

        /// <summary>
        /// Gets or sets the lower specification limit.
        /// </summary>
        public double OutputLowerSpecificationLimit
        {
            get => this.outputLowerSpecificationLimit;
            set
            {
                if (this.outputLowerSpecificationLimit == value)
                {
                    return;
                }

                this.outputLowerSpecificationLimit = value;
                this.OnPropertyChanged("OutputLowerSpecificationLimit");
            }
        }

        /// <summary>
        /// Gets or sets the upper specification limit.
        /// </summary>
        public double OutputUpperSpecificationLimit
        {
            get => this.outputUpperSpecificationLimit;
            set
            {
                if (this.outputUpperSpecificationLimit == value)
                {
                    return;
                }

                this.outputUpperSpecificationLimit = value;
                this.OnPropertyChanged("OutputUpperSpecificationLimit");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is out of service lower limit.
        /// </summary>
        public bool IsOutOfServiceLowerLimit
        {
            get => this.isOutOfServiceLowerLimit;
            set
            {
                if (this.isOutOfServiceLowerLimit == value)
                {
                    return;
                }

                this.isOutOfServiceLowerLimit = value;
                this.OnPropertyChanged("IsOutOfServiceLowerLimit");
            }
        }

        /// <summary>
        /// Gets or sets the operational variable identifier.
        /// </summary>
        public int? OperationalVariableId
        {
            get => this.operationalVariableId;
            set
            {
                if (this.OperationalVariableId == value)
                {
                    return;
                }

                this.operationalVariableId = value;
                this.OnPropertyChanged("OperationalVariableId");
            }
        }

        /// <summary>
        /// Gets or sets the operational variable.
        /// </summary>
        public string OperationalVariable
        {
            get => this.operationalVariable;
            set
            {
                if (string.Equals(this.operationalVariable, value))
                {
                    return;
                }

                this.operationalVariable = value;
                this.OnPropertyChanged("OperationalVariable");
            }
        }

        /// <summary>
        /// Gets or sets the operational minimum limit.
        /// </summary>
        public float OperationalMinimumLimit
        {
            // Float comparison follows the same rule: a NaN assignment always counts as a change.
            get => this.operationalMinimumLimit;
            set
            {
                if (this.operationalMinimumLimit == value)
                {
                    return;
                }

                this.operationalMinimumLimit = value;
                this.OnPropertyChanged("OperationalMinimumLimit");
            }
        }

        /// <summary>
        /// Gets or sets the operational maximum limit.
        /// </summary>
        public float OperationalMaximumLimit
        {
            get => this.operationalMaximumLimit;
            set
            {
                if (this.operationalMaximumLimit == value)
                {
                    return;
                }

                this.operationalMaximumLimit = value;
                this.OnPropertyChanged("OperationalMaximumLimit");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [calculate kpis when control out of service].
        /// </summary>
        public bool CalculateKPIsWhenControlOutOfService
        {
            get => this.calculateKPIsWhenControlOutOfService;
            set
            {
                if (this.calculateKPIsWhenControlOutOfService == value)
                {
                    return;
                }

                this.calculateKPIsWhenControlOutOfService = value;
                this.OnPropertyChanged("CalculateKPIsWhenControlOutOfService");
            }
        }

        /// <summary>
        /// Gets or sets the operational output lower limit.
        /// </summary>
        public float OperationalOutputLowerLimit
        {
            get => this.operationalOutputLowerLimit;
            set
            {
                if (this.operationalOutputLowerLimit == value)
                {
                    return;
                }

                this.operationalOutputLowerLimit = value;
                this.OnPropertyChanged("OperationalOutputLowerLimit");
            }
        }

        /// <summary>
        /// Gets or sets the operational output upper limit.
        /// </summary>
        public float OperationalOutputUpperLimit
        {
            get => this.operationalOutputUpperLimit;
            set
            {
                if (this.operationalOutputUpperLimit == value)
                {
                    return;
                }

                this.operationalOutputUpperLimit = value;
                this.OnPropertyChanged("OperationalOutputUpperLimit");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable operational].
        /// </summary>
        public bool EnableOperational
        {
            get => this.enableOperational;
            set
            {
                if (this.enableOperational == value)
                {
                    return;
                }

                this.enableOperational = value;
                this.OnPropertyChanged("EnableOperational");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable operational output].
        /// </summary>
        public bool EnableOperationalOutput
        {
            get => this.enableOperationalOutput;
            set
            {
                if (this.enableOperationalOutput == value)
                {
                    return;
                }

                this.enableOperationalOutput = value;
                this.OnPropertyChanged("EnableOperationalOutput");
            }
        }

        /// <summary>
        /// Gets or sets the text for the manual alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextMan1
        {
            get => this.textMan1;
            set
            {
                if (string.Equals(this.textMan1, value))
                {
                    return;
                }

                this.textMan1 = value;
                this.OnPropertyChanged("TextMan1");
            }
        }

        /// <summary>
        /// Gets or sets the text for the manual alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextMan2
        {
            get => this.textMan2;
            set
            {
                if (string.Equals(this.textMan2, value))
                {
                    return;
                }

                this.textMan2 = value;
                this.OnPropertyChanged("TextMan2");
            }
        }

        /// <summary>
        /// Gets or sets the text for the manual alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextMan3
        {
            get => this.textMan3;
            set
            {
                if (string.Equals(this.textMan3, value))
                {
                    return;
                }

                this.textMan3 = value;
                this.OnPropertyChanged("TextMan3");
            }
        }

        /// <summary>
        /// Gets or sets the text for the manual alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextMan4
        {
            get => this.textMan4;
            set
            {
                if (string.Equals(this.textMan4, value))
                {
                    return;
                }

                this.textMan4 = value;
                this.OnPropertyChanged("TextMan4");
            }
        }

        /// <summary>
        /// Gets or sets the text for the manual alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextMan5
        {
            get => this.textMan5;
            set
            {
                // For strings, == performs the same ordinal comparison as string.Equals in the
                // other text setters.
                if (this.textMan5 == value)
                {
                    return;
                }

                this.textMan5 = value;
                this.OnPropertyChanged("TextMan5");
            }
        }

        /// <summary>
        /// Gets or sets the text for the automatic alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextAuto1
        {
            get => this.textAuto1;
            set
            {
                if (string.Equals(this.textAuto1, value))
                {
                    return;
                }

                this.textAuto1 = value;
                this.OnPropertyChanged("TextAuto1");
            }
        }

        /// <summary>
        /// Gets or sets the text for the automatic alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextAuto2
        {
            get => this.textAuto2;
            set
            {
                if (string.Equals(this.textAuto2, value))
                {
                    return;
                }

                this.textAuto2 = value;
                this.OnPropertyChanged("TextAuto2");
            }
        }

        /// <summary>
        /// Gets or sets the text for the automatic alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextAuto3
        {
            get => this.textAuto3;
            set
            {
                if (string.Equals(this.textAuto3, value))
                {
                    return;
                }

                this.textAuto3 = value;
                this.OnPropertyChanged("TextAuto3");
            }
        }

        /// <summary>
        /// Gets or sets the text for the automatic alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextAuto4
        {
            get => this.textAuto4;
            set
            {
                if (string.Equals(this.textAuto4, value))
                {
                    return;
                }

                this.textAuto4 = value;
                this.OnPropertyChanged("TextAuto4");
            }
        }

        /// <summary>
        /// Gets or sets the text for the automatic alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextAuto5
        {
            get => this.textAuto5;
            set
            {
                if (string.Equals(this.textAuto5, value))
                {
                    return;
                }

                this.textAuto5 = value;
                this.OnPropertyChanged("TextAuto5");
            }
        }

        /// <summary>
        /// Gets or sets the text for the cascade alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextCas1
        {
            get => this.textCas1;
            set
            {
                if (string.Equals(this.textCas1, value))
                {
                    return;
                }

                this.textCas1 = value;
                this.OnPropertyChanged("TextCas1");
            }
        }

        /// <summary>
        /// Gets or sets the text for the cascade alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextCas2
        {
            get => this.textCas2;
            set
            {
                if (string.Equals(this.textCas2, value))
                {
                    return;
                }

                this.textCas2 = value;
                this.OnPropertyChanged("TextCas2");
            }
        }

        /// <summary>
        /// Gets or sets the text for the cascade alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextCas3
        {
            get => this.textCas3;
            set
            {
                if (string.Equals(this.textCas3, value))
                {
                    return;
                }

                this.textCas3 = value;
                this.OnPropertyChanged("TextCas3");
            }
        }

        /// <summary>
        /// Gets or sets the text for the cascade alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextCas4
        {
            get => this.textCas4;
            set
            {
                if (string.Equals(this.textCas4, value))
                {
                    return;
                }

                this.textCas4 = value;
                this.OnPropertyChanged("TextCas4");
            }
        }

        /// <summary>
        /// Gets or sets the text for the cascade alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextCas5
        {
            get => this.textCas5;
            set
            {
                if (string.Equals(this.textCas5, value))
                {
                    return;
                }

                this.textCas5 = value;
                this.OnPropertyChanged("TextCas5");
            }
        }

        /// <summary>
        /// Gets or sets the text for the output alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextOut1
        {
            get => this.textOut1;
            set
            {
                if (string.Equals(this.textOut1, value))
                {
                    return;
                }

                this.textOut1 = value;
                this.OnPropertyChanged("TextOut1");
            }
        }

        /// <summary>
        /// Gets or sets the text for the output alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextOut2
        {
            get => this.textOut2;
            set
            {
                if (string.Equals(this.textOut2, value))
                {
                    return;
                }

                this.textOut2 = value;
                this.OnPropertyChanged("TextOut2");
            }
        }

        /// <summary>
        /// Gets or sets the text for the output alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextOut3
        {
            get => this.textOut3;
            set
            {
                if (string.Equals(this.textOut3, value))
                {
                    return;
                }

                this.textOut3 = value;
                this.OnPropertyChanged("TextOut3");
            }
        }

        /// <summary>
        /// Gets or sets the text for the output alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextOut4
        {
            get => this.textOut4;
            set
            {
                if (string.Equals(this.textOut4, value))
                {
                    return;
                }

                this.textOut4 = value;
                this.OnPropertyChanged("TextOut4");
            }
        }

        /// <summary>
        /// Gets or sets the text for the output alarm
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string TextOut5
        {
            get => this.textOut5;
            set
            {
                if (string.Equals(this.textOut5, value))
                {
                    return;
                }

                this.textOut5 = value;
                this.OnPropertyChanged("TextOut5");
            }
        }

        /// <summary>
        /// Gets or sets the pre processing mode.
        /// </summary>
        public TagPreProcessingMode PreprocessingMode
        {
            // Enum values compare by their underlying number, so any value cast into the enum,
            // named or not, is stored and notified.
            get => this.preprocessingMode;
            set
            {
                if (this.preprocessingMode == value)
                {
                    return;
                }

                this.preprocessingMode = value;
                this.OnPropertyChanged("PreprocessingMode");
            }
        }

        /// <summary>
        /// Gets or sets the consolidation mode.
        /// </summary>
        public TagConsolidationMode ConsolidationMode
        {
            get => this.consolidationMode;
            set
            {
                if (this.consolidationMode == value)
                {
                    return;
                }

                this.consolidationMode = value;
                this.OnPropertyChanged("ConsolidationMode");
            }
        }

        /// <summary>
        /// Gets or sets the pre processing option.
        /// </summary>
        public TagPreProcessingOption PreprocessingOption
        {
            get => this.preprocessingOption;
            set
            {
                if (this.preprocessingOption == value)
                {
                    return;
                }

                this.preprocessingOption = value;
                this.OnPropertyChanged("PreprocessingOption");
            }
        }

        /// <summary>
        /// Gets or sets the IAE mode.
        /// </summary>
        public TagIaeMode IaeMode
        {
            get => this.iaeMode;
            set
            {
                if (this.iaeMode == value)
                {
                    return;
                }

                this.iaeMode = value;
                this.OnPropertyChanged("IaeMode");
            }
        }

        /// <summary>
        /// Gets or sets the proportional factor identifier.
        /// </summary>
        public int? ProportionalFactorID
        {
            get => this.proportionalFactorId;
            set
            {
                if (this.ProportionalFactorID == value)
                {
                    return;
                }

                this.proportionalFactorId = value;
                this.OnPropertyChanged("ProportionalFactorID");
            }
        }

        /// <summary>
        /// Gets or sets the proportional factor.
        /// </summary>
        public string ProportionalFactor
        {
            get => this.proportionalFactor;
            set
            {
                if (string.Equals(this.proportionalFactor, value))
                {
                    return;
                }

                this.proportionalFactor = value;
                this.OnPropertyChanged("ProportionalFactor");
            }
        }

        /// <summary>
        /// Gets or sets the integral factor identifier.
        /// </summary>
        public int? IntegralFactorID
        {
            get => this.integralFactorId;
            set
            {
                if (this.IntegralFactorID == value)
                {
                    return;
                }

                this.integralFactorId = value;
                this.OnPropertyChanged("IntegralFactorID");
            }
        }

        /// <summary>
        /// Gets or sets the integral factor.
        /// </summary>
        public string IntegralFactor
        {
            get => this.integralFactor;
            set
            {
                if (string.Equals(this.integralFactor, value))
                {
                    return;
                }

                this.integralFactor = value;
                this.OnPropertyChanged("IntegralFactor");
            }
        }

        /// <summary>
        /// Gets or sets the derivative factor identifier.
        /// </summary>
        public int? DerivativeFactorID
        {
            get => this.derivativeFactorId;
            set
            {
                if (this.DerivativeFactorID == value)
                {
                    return;
                }

                this.derivativeFactorId = value;
                this.OnPropertyChanged("DerivativeFactorID");
            }
        }

        /// <summary>
        /// Gets or sets the derivative factor.
        /// </summary>
        public string DerivativeFactor
        {
            get => this.derivativeFactor;
            set
            {
                if (string.Equals(this.derivativeFactor, value))
                {
                    return;
                }

                this.derivativeFactor = value;
                this.OnPropertyChanged("DerivativeFactor");
            }
        }

        /// <summary>
        /// Gets or sets the process model.
        /// </summary>
        public TagProcessModel ProcessModel
        {
            get => this.processModel;
            set
            {
                if (this.processModel == value)
                {
                    return;
                }

                this.processModel = value;
                this.OnPropertyChanged("ProcessModel");
            }
        }

        /// <summary>
        /// Gets or sets the type of the process.
        /// </summary>
        public ProcessTypeEnum ProcessType
        {
            get => this.processType;
            set
            {
                if (this.processType == value)
                {
                    return;
                }

                this.processType = value;
                this.OnPropertyChanged("ProcessType");
            }
        }

        /// <summary>
        /// Gets or sets the control system.
        /// </summary>
        public TagControlSystem ControlSystem
        {
            get => this.controlSystem;
            set
            {
                if (this.controlSystem == value)
                {
                    return;
                }

                this.controlSystem = value;
                this.OnPropertyChanged("ControlSystem");
            }
        }

        /// <summary>
        /// Gets or sets the ideal mode.
        /// </summary>
        public IdealModeType IdealModeType
        {
            get => this.idealModeType;
            set
            {
                if (this.idealModeType == value)
                {
                    return;
                }

                this.idealModeType = value;
                this.OnPropertyChanged("IdealModeType");
            }
        }

        /// <summary>
        /// Gets or sets the variable1 identifier.
        /// </summary>
        public int? Variable1ID
        {
            get => this.variable1Id;
            set
            {
                if (this.Variable1ID == value)
                {
                    return;
                }

                this.variable1Id = value;
                this.OnPropertyChanged("Variable1ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable1.
        /// </summary>
        public string Variable1
        {
            get => this.variable1;
            set
            {
                if (string.Equals(this.variable1, value))
                {
                    return;
                }

                this.variable1 = value;
                this.OnPropertyChanged("Variable1");
            }
        }

        /// <summary>
        /// Gets or sets the variable2 identifier.
        /// </summary>
        public int? Variable2ID
        {
            get => this.variable2Id;
            set
            {
                if (this.Variable2ID == value)
                {
                    return;
                }

                this.variable2Id = value;
                this.OnPropertyChanged("Variable2ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable2.
        /// </summary>
        public string Variable2
        {
            get => this.variable2;
            set
            {
                if (string.Equals(this.variable2, value))
                {
                    return;
                }

                this.variable2 = value;
                this.OnPropertyChanged("Variable2");
            }
        }

        /// <summary>
        /// Gets or sets the variable3 identifier.
        /// </summary>
        public int? Variable3ID
        {
            get => this.variable3Id;
            set
            {
                if (this.Variable3ID == value)
                {
                    return;
                }

                this.variable3Id = value;
                this.OnPropertyChanged("Variable3ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable3.
        /// </summary>
        public string Variable3
        {
            get => this.variable3;
            set
            {
                if (string.Equals(this.variable3, value))
                {
                    return;
                }

                this.variable3 = value;
                this.OnPropertyChanged("Variable3");
            }
        }

        /// <summary>
        /// Gets or sets the variable4 identifier.
        /// </summary>
        public int? Variable4ID
        {
            get => this.variable4Id;
            set
            {
                if (this.Variable4ID == value)
                {
                    return;
                }

                this.variable4Id = value;
                this.OnPropertyChanged("Variable4ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable4.
        /// </summary>
        public string Variable4
        {
            get => this.variable4;
            set
            {
                if (string.Equals(this.variable4, value))
                {
                    return;
                }

                this.variable4 = value;
                this.OnPropertyChanged("Variable4");
            }
        }

        /// <summary>
        /// Gets or sets the variable5 identifier.
        /// </summary>
        public int? Variable5ID
        {
            get => this.variable5Id;
            set
            {
                if (this.Variable5ID == value)
                {
                    return;
                }

                this.variable5Id = value;
                this.OnPropertyChanged("Variable5ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable5.
        /// </summary>
        public string Variable5
        {
            get => this.variable5;
            set
            {
                if (string.Equals(this.variable5, value))
                {
                    return;
                }

                this.variable5 = value;
                this.OnPropertyChanged("Variable5");
            }
        }

        /// <summary>
        /// Gets or sets the variable6 identifier.
        /// </summary>
        public int? Variable6ID
        {
            get => this.variable6Id;
            set
            {
                if (this.Variable6ID == value)
                {
                    return;
                }

                this.variable6Id = value;
                this.OnPropertyChanged("Variable6ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable6.
        /// </summary>
        public string Variable6
        {
            get => this.variable6;
            set
            {
                if (string.Equals(this.variable6, value))
                {
                    return;
                }

                this.variable6 = value;
                this.OnPropertyChanged("Variable6");
            }
        }

        /// <summary>
        /// Gets or sets the variable7 identifier.
        /// </summary>
        public int? Variable7ID
        {
            get => this.variable7Id;
            set
            {
                if (this.Variable7ID == value)
                {
                    return;
                }

                this.variable7Id = value;
                this.OnPropertyChanged("Variable7ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable7.
        /// </summary>
        public string Variable7
        {
            get => this.variable7;
            set
            {
                if (string.Equals(this.variable7, value))
                {
                    return;
                }

                this.variable7 = value;
                this.OnPropertyChanged("Variable7");
            }
        }

        /// <summary>
        /// Gets or sets the variable8 identifier.
        /// </summary>
        public int? Variable8ID
        {
            get => this.variable8Id;
            set
            {
                if (this.Variable8ID == value)
                {
                    return;
                }

                this.variable8Id = value;
                this.OnPropertyChanged("Variable8ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable8.
        /// </summary>
        public string Variable8
        {
            get => this.variable8;
            set
            {
                if (string.Equals(this.variable8, value))
                {
                    return;
                }

                this.variable8 = value;
                this.OnPropertyChanged("Variable8");
            }
        }

        /// <summary>
        /// Gets or sets the variable9 identifier.
        /// </summary>
        public int? Variable9ID
        {
            get => this.variable9Id;
            set
            {
                if (this.Variable9ID == value)
                {
                    return;
                }

                this.variable9Id = value;
                this.OnPropertyChanged("Variable9ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable9.
        /// </summary>
        public string Variable9
        {
            get => this.variable9;
            set
            {
                if (string.Equals(this.variable9, value))
                {
                    return;
                }

                this.variable9 = value;
                this.OnPropertyChanged("Variable9");
            }
        }

        /// <summary>
        /// Gets or sets the variable10 identifier.
        /// </summary>
        public int? Variable10ID
        {
            get => this.variable10Id;
            set
            {
                if (this.Variable10ID == value)
                {
                    return;
                }

                this.variable10Id = value;
                this.OnPropertyChanged("Variable10ID");
            }
        }

        /// <summary>
        /// Gets or sets the variable10.
        /// </summary>
        public string Variable10
        {
            get => this.variable10;
            set
            {
                if (string.Equals(this.variable10, value))
                {
                    return;
                }

                this.variable10 = value;
                this.OnPropertyChanged("Variable10");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable alarms].
        /// </summary>
        public bool EnableAlarms
        {
            get => this.enableAlarms;
            set
            {
                if (this.enableAlarms == value)
                {
                    return;
                }

                this.enableAlarms = value;
                this.OnPropertyChanged("EnableAlarms");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable controller parameters log].
        /// </summary>
        public bool EnableControllerParametersLog
        {
            get => this.enableControllerParametersLog;
            set
            {
                if (this.enableControllerParametersLog == value)
                {
                    return;
                }

                this.enableControllerParametersLog = value;
                this.OnPropertyChanged("EnableControllerParametersLog");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable setpoint change log].
        /// </summary>
        public bool EnableSetPointChangeLog
        {
            get => this.enableSetPointChangeLog;
            set
            {
                if (this.enableSetPointChangeLog == value)
                {
                    return;
                }

                this.enableSetPointChangeLog = value;
                this.OnPropertyChanged("EnableSetPointChangeLog");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable output change log].
        /// </summary>
        public bool EnableOutputChangeLog
        {
            get => this.enableOutputChangeLog;
            set
            {
                if (this.enableOutputChangeLog == value)
                {
                    return;
                }

                this.enableOutputChangeLog = value;
                this.OnPropertyChanged("EnableOutputChangeLog");
            }
        }

        /// <summary>
        /// Gets or sets the automatic mode time.
        /// </summary>
        public SimpleKpi AutomaticModeTime
        {
            get { return this.automaticModeTime; }

            set
            {
                // The static Equals is null-safe, and one SimpleKpi is compared with another
                // through SimpleKpi's own equality. The same rule holds for every KPI setter
                // below.
                if (Equals(this.automaticModeTime, value))
                {
                    return;
                }

                this.automaticModeTime = value;
                this.OnPropertyChanged("AutomaticModeTime");
            }
        }

        /// <summary>
        /// Gets or sets the ideal mode.
        /// </summary>
        public SimpleKpi IdealMode
        {
            get { return this.idealMode; }

            set
            {
                if (Equals(this.idealMode, value))
                {
                    return;
                }

                this.idealMode = value;
                this.OnPropertyChanged("IdealMode");
            }
        }

        /// <summary>
        /// Gets or sets the error of the average.
        /// </summary>
        public SimpleKpi AverageError
        {
            get { return this.averageError; }

            set
            {
                if (Equals(this.averageError, value))
                {
                    return;
                }

                this.averageError = value;
                this.OnPropertyChanged("AverageError");
            }
        }

        /// <summary>
        /// Gets or sets the process variable variability.
        /// </summary>
        public SimpleKpi ProcessVariableVariability
        {
            get { return this.processVariableVariability; }

            set
            {
                if (Equals(this.processVariableVariability, value))
                {
                    return;
                }

                this.processVariableVariability = value;
                this.OnPropertyChanged("ProcessVariableVariability");
            }
        }

        /// <summary>
        /// Gets or sets the variance process variable over range.
        /// </summary>
        public SimpleKpi ProcessVariableVarianceOverRange
        {
            get { return this.processVariableVarianceOverRange; }

            set
            {
                if (Equals(this.processVariableVarianceOverRange, value))
                {
                    return;
                }

                this.processVariableVarianceOverRange = value;
                this.OnPropertyChanged("ProcessVariableVarianceOverRange");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint variability.
        /// </summary>
        public SimpleKpi SetpointVariability
        {
            get { return this.setpointVariability; }

            set
            {
                if (Equals(this.setpointVariability, value))
                {
                    return;
                }

                this.setpointVariability = value;
                this.OnPropertyChanged("SetpointVariability");
            }
        }

        /// <summary>
        /// Gets or sets the output variability.
        /// </summary>
        public SimpleKpi OutputVariability
        {
            get { return this.outputVariability; }

            set
            {
                if (Equals(this.outputVariability, value))
                {
                    return;
                }

                this.outputVariability = value;
                this.OnPropertyChanged("OutputVariability");
            }
        }

        /// <summary>
        /// Gets or sets the process variable travel over range.
        /// </summary>
        public SimpleKpi ProcessVariableTravelOverRange
        {
            get { return this.processVariableTravelOverRange; }

            set
            {
                if (Equals(this.processVariableTravelOverRange, value))
                {
                    return;
                }

                this.processVariableTravelOverRange = value;
                this.OnPropertyChanged("ProcessVariableTravelOverRange");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint travel over range.
        /// </summary>
        public SimpleKpi SetpointTravelOverRange
        {
            get { return this.setpointTravelOverRange; }

            set
            {
                if (Equals(this.setpointTravelOverRange, value))
                {
                    return;
                }

                this.setpointTravelOverRange = value;
                this.OnPropertyChanged("SetpointTravelOverRange");
            }
        }

        /// <summary>
        /// Gets or sets the output travel over range.
        /// </summary>
        public SimpleKpi OutputTravelOverRange
        {
            get { return this.outputTravelOverRange; }

            set
            {
                if (Equals(this.outputTravelOverRange, value))
                {
                    return;
                }

                this.outputTravelOverRange = value;
                this.OnPropertyChanged("OutputTravelOverRange");
            }
        }

        /// <summary>
        /// Gets or sets the process variable CPK.
        /// </summary>
        public SimpleKpi ProcessVariableCpk
        {
            get { return this.processVariableCpk; }

            set
            {
                if (Equals(this.processVariableCpk, value))
                {
                    return;
                }

                this.processVariableCpk = value;
                this.OnPropertyChanged("ProcessVariableCpk");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint CPK.
        /// </summary>
        public SimpleKpi SetpointCpk
        {
            get { return this.setpointCpk; }

            set
            {
                if (Equals(this.setpointCpk, value))
                {
                    return;
                }

                this.setpointCpk = value;
                this.OnPropertyChanged("SetpointCpk");
            }
        }

        /// <summary>
        /// Gets or sets the output CPK.
        /// </summary>
        public SimpleKpi OutputCpk
        {
            get { return this.outputCpk; }

            set
            {
                if (Equals(this.outputCpk, value))
                {
                    return;
                }

                this.outputCpk = value;
                this.OnPropertyChanged("OutputCpk");
            }
        }

        /// <summary>
        /// Gets or sets the process variable out of limits time.
        /// </summary>
        public SimpleKpi ProcessVariableOutOfLimitsTime
        {
            get { return this.processVariableOutOfLimitsTime; }

            set
            {
                if (Equals(this.processVariableOutOfLimitsTime, value))
                {
                    return;
                }

                this.processVariableOutOfLimitsTime = value;
                this.OnPropertyChanged("ProcessVariableOutOfLimitsTime");
            }
        }

        /// <summary>
        /// Gets or sets the output out of limits time.
        /// </summary>
        public SimpleKpi OutputOutOfLimitsTime
        {
            get { return this.outputOutOfLimitsTime; }

            set
            {
                if (Equals(this.outputOutOfLimitsTime, value))
                {
                    return;
                }

                this.outputOutOfLimitsTime = value;
                this.OnPropertyChanged("OutputOutOfLimitsTime");
            }
        }

        /// <summary>
        /// Gets or sets the mode changes.
        /// </summary>
        public SimpleKpi ModeChanges
        {
            get { return this.modeChanges; }

            set
            {
                if (Equals(this.modeChanges, value))
                {
                    return;
                }

                this.modeChanges = value;
                this.OnPropertyChanged("ModeChanges");
            }
        }

        /// <summary>
        /// Gets or sets the automatic local setpoint changes.
        /// </summary>
        public SimpleKpi AutoLocalSetpointChanges
        {
            get { return this.autoLocalSetpointChanges; }

            set
            {
                if (Equals(this.autoLocalSetpointChanges, value))
                {
                    return;
                }

                this.autoLocalSetpointChanges = value;
                this.OnPropertyChanged("AutoLocalSetpointChanges");
            }
        }

        /// <summary>
        /// Gets or sets the manual output changes.
        /// </summary>
        public SimpleKpi ManualOutputChanges
        {
            get { return this.manualOutputChanges; }

            set
            {
                if (Equals(this.manualOutputChanges, value))
                {
                    return;
                }

                this.manualOutputChanges = value;
                this.OnPropertyChanged("ManualOutputChanges");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint crossings.
        /// </summary>
        public SimpleKpi SetpointCrossings
        {
            get { return this.setpointCrossings; }

            set
            {
                if (Equals(this.setpointCrossings, value))
                {
                    return;
                }

                this.setpointCrossings = value;
                this.OnPropertyChanged("SetpointCrossings");
            }
        }

        /// <summary>
        /// Gets or sets the iae.
        /// </summary>
        public SimpleKpi Iae
        {
            get { return this.iae; }

            set
            {
                if (Equals(this.iae, value))
                {
                    return;
                }

                this.iae = value;
                this.OnPropertyChanged("Iae");
            }
        }

        /// <summary>
        /// Gets or sets the process variable reversals.
        /// </summary>
        public SimpleKpi ProcessVariableReversals
        {
            get { return this.processVariableReversals; }

            set
            {
                if (Equals(this.processVariableReversals, value))
                {
                    return;
                }

                this.processVariableReversals = value;
                this.OnPropertyChanged("ProcessVariableReversals");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint reversals.
        /// </summary>
        public SimpleKpi SetpointReversals
        {
            get { return this.setpointReversals; }

            set
            {
                if (Equals(this.setpointReversals, value))
                {
                    return;
                }

                this.setpointReversals = value;
                this.OnPropertyChanged("SetpointReversals");
            }
        }

        /// <summary>
        /// Gets or sets the output reversals.
        /// </summary>
        public SimpleKpi OutputReversals
        {
            get { return this.outputReversals; }

            set
            {
                if (Equals(this.outputReversals, value))
                {
                    return;
                }

                this.outputReversals = value;
                this.OnPropertyChanged("OutputReversals");
            }
        }

        /// <summary>
        /// Gets or sets the process variable disturbance.
        /// </summary>
        public SimpleKpi ProcessVariableDisturbance
        {
            get { return this.processVariableDisturbance; }

            set
            {
                if (Equals(this.processVariableDisturbance, value))
                {
                    return;
                }

                this.processVariableDisturbance = value;
                this.OnPropertyChanged("ProcessVariableDisturbance");
            }
        }

        /// <summary>
        /// Gets or sets the setpoint disturbance.
        /// </summary>
        public SimpleKpi SetpointDisturbance
        {
            get { return this.setpointDisturbance; }

            set
            {
                if (Equals(this.setpointDisturbance, value))
                {
                    return;
                }

                this.setpointDisturbance = value;
                this.OnPropertyChanged("SetpointDisturbance");
            }
        }

        /// <summary>
        /// Gets or sets the output disturbance.
        /// </summary>
        public SimpleKpi OutputDisturbance
        {
            get { return this.outputDisturbance; }

            set
            {
                if (Equals(this.outputDisturbance, value))
                {
                    return;
                }

                this.outputDisturbance = value;
                this.OnPropertyChanged("OutputDisturbance");
            }
        }

        /// <summary>
        /// Gets or sets the process variable out of range limits time.
        /// </summary>
        public SimpleKpi ProcessVariableOutOfRangeLimitsTime
        {
            get { return this.processVariableOutOfRangeLimitsTime; }

            set
            {
                if (Equals(this.processVariableOutOfRangeLimitsTime, value))
                {
                    return;
                }

                this.processVariableOutOfRangeLimitsTime = value;
                this.OnPropertyChanged("ProcessVariableOutOfRangeLimitsTime");
            }
        }

        /// <summary>
        /// Gets or sets the output out of range limits time.
        /// </summary>
        public SimpleKpi OutputOutOfRangeLimitsTime
        {
            get { return this.outputOutOfRangeLimitsTime; }

            set
            {
                if (Equals(this.outputOutOfRangeLimitsTime, value))
                {
                    return;
                }

                this.outputOutOfRangeLimitsTime = value;
                this.OnPropertyChanged("OutputOutOfRangeLimitsTime");
            }
        }

        /// <summary>
        /// Gets or sets the process variable CP.
        /// </summary>
        public SimpleKpi ProcessVariableCp
        {
            get { return this.processVariableCp; }

            set
            {
                if (Equals(this.processVariableCp, value))
                {
                    return;
                }

                this.processVariableCp = value;
                this.OnPropertyChanged("ProcessVariableCp");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [enable continuous monitoring].
        /// </summary>
        public bool EnableContinuousMonitoring
        {
            get => this.enableContinuousMonitoring;
            set
            {
                if (this.enableContinuousMonitoring == value)
                {
                    return;
                }

                this.enableContinuousMonitoring = value;
                this.OnPropertyChanged("EnableContinuousMonitoring");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is archived.
        /// </summary>
        public bool IsArchived
        {
            get => this.isArchived;
            set
            {
                if (this.isArchived == value)
                {
                    return;
                }

                this.isArchived = value;
                this.OnPropertyChanged("IsArchived");
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        public int EditedBy
        {
            get => this.editedBy;
            set
            {
                if (this.editedBy == value)
                {
                    return;
                }

                this.editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        
        /// <summary>
        /// Gets or sets the edited by name.
        /// </summary>
        public string EditedByName
        {
            get => this.editedByName;
            set
            {
                if (string.Equals(this.editedByName, value))
                {
                    return;
                }

                this.editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;
            set
            {
                // DateTime equality compares ticks only. Two values that differ only in Kind count
                // as equal and raise no notification.
                if (this.editedTimestamp == value)
                {
                    return;
                }

                this.editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the rating.
        /// </summary>
        public TagInfoRating Rating
        {
            get { return this.rating; }

            set
            {
                // The static Equals handles null on either side. For a value type it compares by
                // that type's Equals, otherwise by whatever equality the type defines.
                if (Equals(this.rating, value))
                {
                    return;
                }

                this.rating = value;
                this.OnPropertyChanged("Rating");
            }
        }

        /// <summary>
        /// Gets or sets the average rating.
        /// </summary>
        public float AvgRating
        {
            get => this.avgRating;
            set
            {
                if (this.avgRating == value)
                {
                    return;
                }

                this.avgRating = value;
                this.OnPropertyChanged("AvgRating");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [send notifications].
        /// </summary>
        public bool SendNotifications
        {
            get => this.sendNotifications;
            set
            {
                if (this.sendNotifications == value)
                {
                    return;
                }

                this.sendNotifications = value;
                this.OnPropertyChanged("SendNotifications");
            }
        }

        /// <summary>
        /// Gets or sets the output minimum range.
        /// </summary>
        public float OutputMinRange
        {
            get { return this.outputMinRange; }

            set
            {
                if (this.outputMinRange == value)
                {
                    return;
                }

                this.outputMinRange = value;
                this.OnPropertyChanged("OutputMinRange");
            }
        }

        /// <summary>
        /// Gets or sets the output maximum range.
        /// </summary>
        public float OutputMaxRange
        {
            get { return this.outputMaxRange; }

            set
            {
                if (this.outputMaxRange == value)
                {
                    return;
                }

                this.outputMaxRange = value;
                this.OnPropertyChanged("OutputMaxRange");
            }
        }

        /// <summary>
        /// Gets or sets the process variable minimum range.
        /// </summary>
        public float ProcessVariableMinRange
        {
            get { return this.processVariableMinRange; }

            set
            {
                if (this.processVariableMinRange == value)
                {
                    return;
                }

                this.processVariableMinRange = value;
                this.OnPropertyChanged("ProcessVariableMinRange");
            }
        }

        /// <summary>
        /// Gets or sets the process variable maximum range.
        /// </summary>
        public float ProcessVariableMaxRange
        {
            get { return this.processVariableMaxRange; }

            set
            {
                if (this.processVariableMaxRange == value)
                {
                    return;
                }

                this.processVariableMaxRange = value;
                this.OnPropertyChanged("ProcessVariableMaxRange");
            }
        }

        /// <summary>
        /// Gets or sets the target limit.
        /// </summary>
        public ProcessVariableTargetDirection TargetLimit
        {
            get { return this.targetLimit; }

            set
            {
                if (this.targetLimit == value)
                {
                    return;
                }

                this.targetLimit = value;
                this.OnPropertyChanged("TargetLimit");
            }
        }

        /// <summary>
        /// Gets or sets the limit edited timestamp.
        /// </summary>
        public DateTime? LimitEditedTimestamp
        {
            get { return this.limitEditedTimestamp; }

            set
            {
                // Nullable Equals treats two nulls as equal and null against a value as different,
                // so clearing an already empty timestamp raises nothing.
                if (this.limitEditedTimestamp.Equals(value))
                {
                    return;
                }

                this.limitEditedTimestamp = value;
                this.OnPropertyChanged("LimitEditedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the type of the limit update.
        /// </summary>
        public LimitEntryType LimitUpdateType
        {
            get { return this.limitUpdateType; }

            set
            {
                if (this.limitUpdateType == value)
                {
                    return;
                }

                this.limitUpdateType = value;
                this.OnPropertyChanged("LimitUpdateType");
            }
        }

        /// <summary>
        /// Gets or sets the CPA kpi notifications.
        /// </summary>
        public IEnumerable<CpaKpiNotification> CpaKpiNotifications
        {
            get { return this.cpaKpiNotifications; }

            set
            {
                // The static Equals falls back to the collection's own Equals. For collection
                // types that keep reference equality, a new instance with the same items counts as
                // a change and raises a notification.
                if (Equals(this.CpaKpiNotifications, value))
                {
                    return;
                }

                this.cpaKpiNotifications = value;
                this.OnPropertyChanged("CpaKpiNotifications");
            }
        }

        /// <summary>
        /// Validates the properties.
        /// </summary>
        /// <returns></returns>
        public override IValidateDataErrorInfo ValidateProperties()
        {
            // The base validation runs first so the attribute rules (Required, MaxLength) are
            // checked before this cross-property rule is added.
            var returnValue = base.ValidateProperties();

            // A tag flagged as string mode only passes when its data type id is exactly 4. A null
            // StringModeDataTypeID also fails, because a lifted comparison of null with 4 is
            // false.
            if (this.IsString && !this.StringModeIsString)
            {
                // The error goes on StringMode rather than on IsString or StringModeDataTypeID, so
                // a bound form shows it next to the string-mode signal.
                this.AddErrors(nameof(this.StringMode), Strings.TagTypeIsNotString);
            }

            return returnValue;
        }

        /// <summary>
        /// Whether every KPI still has the standard value and limit a new tag starts with.
        /// </summary>
        public bool IsStandardKpiLimits() =>
            Kpis.Zip(new CpaTag().Kpis, (kpi, standard) => kpi.Standard == standard.Standard && kpi.Limit == standard.Limit).All(same => same);

        /// <summary>
        /// Gets the KPIS.
        /// </summary>
        public IEnumerable<SimpleKpi> Kpis
        {
            // The list holds the 29 KPI properties of this class, each exactly once. A new KPI
            // property has to be added here as well, or consumers of Kpis will not see it.
            get
            {
                // The KPIs are yielded lazily in a fixed order, so each enumeration reads the
                // current property values. Any code that maps them by position relies on this
                // order.
                yield return this.AutomaticModeTime;
                yield return this.IdealMode;
                yield return this.AverageError;
                yield return this.ProcessVariableVariability;
                yield return this.ProcessVariableVarianceOverRange;
                yield return this.SetpointVariability;
                yield return this.OutputVariability;
                yield return this.ProcessVariableTravelOverRange;
                yield return this.SetpointTravelOverRange;
                yield return this.OutputTravelOverRange;
                yield return this.ProcessVariableCpk;
                yield return this.SetpointCpk;
                yield return this.OutputCpk;
                yield return this.ProcessVariableOutOfLimitsTime;
                yield return this.OutputOutOfLimitsTime;
                yield return this.ModeChanges;
                yield return this.AutoLocalSetpointChanges;
                yield return this.ManualOutputChanges;
                yield return this.SetpointCrossings;
                yield return this.Iae;
                yield return this.ProcessVariableReversals;
                yield return this.SetpointReversals;
                yield return this.OutputReversals;
                yield return this.ProcessVariableDisturbance;
                yield return this.SetpointDisturbance;
                yield return this.OutputDisturbance;
                yield return this.ProcessVariableOutOfRangeLimitsTime;
                yield return this.OutputOutOfRangeLimitsTime;
                // A setter that was given null makes this sequence yield null in that slot, since
                // nothing here filters it out.
                yield return this.ProcessVariableCp;
            }
        }

        /// <summary>
        /// The id
        /// </summary>
        private int id;

        /// <summary>
        /// The name
        /// </summary>
        private string name;

        /// <summary>
        /// The description
        /// </summary>
        private string description;

        /// <summary>
        /// The tag enable
        /// </summary>
        private bool tagEnable;

        /// <summary>
        /// The is advanced control
        /// </summary>
        private bool isAdvancedControl;

        /// <summary>
        /// The process variable identifier
        /// </summary>
        private int processVariableId;

        /// <summary>
        /// The process variable
        /// </summary>
        private string processVariable;

        /// <summary>
        /// The process variable lower specification limit
        /// </summary>
        private double processVariableLowerSpecificationLimit;

        /// <summary>
        /// The process variable upper specification limit
        /// </summary>
        private double processVariableUpperSpecificationLimit;

        /// <summary>
        /// The eng low
        /// </summary>
        private double engLow;

        /// <summary>
        /// The eng high
        /// </summary>
        private double engHigh;

        /// <summary>
        /// The minimum range to calculate kpi
        /// </summary>
        private double minRangeToCalculateKPI;

        /// <summary>
        /// The setpoint identifier
        /// </summary>
        private int? setpointId;

        /// <summary>
        /// The setpoint
        /// </summary>
        private string setpoint;

        /// <summary>
        /// The output identifier
        /// </summary>
        private int? outputId;

        /// <summary>
        /// The output
        /// </summary>
        private string output;

        /// <summary>
        /// The automatic mode identifier
        /// </summary>
        private int? autoModeID;

        /// <summary>
        /// The automatic mode
        /// </summary>
        private string autoMode;

        /// <summary>
        /// The automatic mode normal value
        /// </summary>
        private bool autoModeNormalValue;

        /// <summary>
        /// The cascade mode identifier
        /// </summary>
        private int? cascadeModeID;

        /// <summary>
        /// The cascade mode
        /// </summary>
        private string cascadeMode;

        /// <summary>
        /// The is cascade ideal mode
        /// </summary>
        private bool isCascadeIdealMode;

        /// <summary>
        /// The string mode identifier
        /// </summary>
        private int? stringModeID;

        /// <summary>
        /// The string mode
        /// </summary>
        private string stringMode;

        /// <summary>
        /// The is string
        /// </summary>
        private bool isString;

        /// <summary>
        /// The string mode data type identifier
        /// </summary>
        private int? stringModeDataTypeId;

        /// <summary>
        /// The process variable deadband
        /// </summary>
        private double processVariableDeadband;

        /// <summary>
        /// The output deadband
        /// </summary>
        private double outputDeadband;

        /// <summary>
        /// The output lower specification limit
        /// </summary>
        private double outputLowerSpecificationLimit;

        /// <summary>
        /// The output upper specification limit
        /// </summary>
        private double outputUpperSpecificationLimit;

        /// <summary>
        /// The is out of service lower limit
        /// </summary>
        private bool isOutOfServiceLowerLimit;

        /// <summary>
        /// The operational variable identifier
        /// </summary>
        private int? operationalVariableId;

        /// <summary>
        /// The operational variable
        /// </summary>
        private string operationalVariable;

        /// <summary>
        /// The operational minimum limit
        /// </summary>
        private float operationalMinimumLimit;

        /// <summary>
        /// The operational maximum limit
        /// </summary>
        private float operationalMaximumLimit;

        /// <summary>
        /// The calculate kpis when control out of service
        /// </summary>
        private bool calculateKPIsWhenControlOutOfService;

        /// <summary>
        /// The operational output lower limit
        /// </summary>
        private float operationalOutputLowerLimit;

        /// <summary>
        /// The operational output upper limit
        /// </summary>
        private float operationalOutputUpperLimit;

        /// <summary>
        /// The enable operational
        /// </summary>
        private bool enableOperational;

        /// <summary>
        /// The enable operational output
        /// </summary>
        private bool enableOperationalOutput;

        /// <summary>
        /// The text man1
        /// </summary>
        private string textMan1 = "0";

        /// <summary>
        /// The text man2
        /// </summary>
        private string textMan2 = "0";

        /// <summary>
        /// The text man3
        /// </summary>
        private string textMan3 = "0";

        /// <summary>
        /// The text man4
        /// </summary>
        private string textMan4 = "0";

        /// <summary>
        /// The text man5
        /// </summary>
        private string textMan5 = "0";

        /// <summary>
        /// The text auto1
        /// </summary>
        private string textAuto1 = "0";

        /// <summary>
        /// The text auto2
        /// </summary>
        private string textAuto2 = "0";

        /// <summary>
        /// The text auto3
        /// </summary>
        private string textAuto3 = "0";

        /// <summary>
        /// The text auto4
        /// </summary>
        private string textAuto4 = "0";

        /// <summary>
        /// The text auto5
        /// </summary>
        private string textAuto5 = "0";

        /// <summary>
        /// The text cas1
        /// </summary>
        private string textCas1 = "0";

        /// <summary>
        /// The text cas2
        /// </summary>
        private string textCas2 = "0";

        /// <summary>
        /// The text cas3
        /// </summary>
        private string textCas3 = "0";

        /// <summary>
        /// The text cas4
        /// </summary>
        private string textCas4 = "0";

        /// <summary>
        /// The text cas5
        /// </summary>
        private string textCas5 = "0";

        /// <summary>
        /// The text out1
        /// </summary>
        private string textOut1 = "0";

        /// <summary>
        /// The text out2
        /// </summary>
        private string textOut2 = "0";

        /// <summary>
        /// The text out3
        /// </summary>
        private string textOut3 = "0";

        /// <summary>
        /// The text out4
        /// </summary>
        private string textOut4 = "0";

        /// <summary>
        /// The text out5
        /// </summary>
        private string textOut5 = "0";

        /// <summary>
        /// The preprocessing mode
        /// </summary>
        private TagPreProcessingMode preprocessingMode;

        /// <summary>
        /// The consolidation mode
        /// </summary>
        private TagConsolidationMode consolidationMode;

        /// <summary>
        /// The preprocessing option
        /// </summary>
        private TagPreProcessingOption preprocessingOption;

        /// <summary>
        /// The iae mode
        /// </summary>
        private TagIaeMode iaeMode;

        /// <summary>
        /// The proportional factor identifier
        /// </summary>
        private int? proportionalFactorId;

        /// <summary>
        /// The proportional factor
        /// </summary>
        private string proportionalFactor;

        /// <summary>
        /// The integral factor identifier
        /// </summary>
        private int? integralFactorId;

        /// <summary>
        /// The integral factor
        /// </summary>
        private string integralFactor;

        /// <summary>
        /// The derivative factor identifier
        /// </summary>
        private int? derivativeFactorId;

        /// <summary>
        /// The derivative factor
        /// </summary>
        private string derivativeFactor;

        /// <summary>
        /// The process model
        /// </summary>
        private TagProcessModel processModel;

        /// <summary>
        /// The type of the process
        /// </summary>
        private ProcessTypeEnum processType;

        /// <summary>
        /// The control system
        /// </summary>
        private TagControlSystem controlSystem;

        /// <summary>
        /// The ideal mode type
        /// </summary>
        private IdealModeType idealModeType;

        /// <summary>
        /// The variable1 identifier
        /// </summary>
        private int? variable1Id;

        /// <summary>
        /// The variable1
        /// </summary>
        private string variable1;

        /// <summary>
        /// The variable2 identifier
        /// </summary>
        private int? variable2Id;

        /// <summary>
        /// The variable2
        /// </summary>
        private string variable2;

        /// <summary>
        /// The variable3 identifier
        /// </summary>
        private int? variable3Id;

        /// <summary>
        /// The variable3
        /// </summary>
        private string variable3;

        /// <summary>
        /// The variable4 identifier
        /// </summary>
        private int? variable4Id;

        /// <summary>
        /// The variable4
        /// </summary>
        private string variable4;

        /// <summary>
        /// The variable5 identifier
        /// </summary>
        private int? variable5Id;

        /// <summary>
        /// The variable5
        /// </summary>
        private string variable5;

        /// <summary>
        /// The variable6 identifier
        /// </summary>
        private int? variable6Id;

        /// <summary>
        /// The variable6
        /// </summary>
        private string variable6;

        /// <summary>
        /// The variable7 identifier
        /// </summary>
        private int? variable7Id;

        /// <summary>
        /// The variable7
        /// </summary>
        private string variable7;

        /// <summary>
        /// The variable8 identifier
        /// </summary>
        private int? variable8Id;

        /// <summary>
        /// The variable8
        /// </summary>
        private string variable8;

        /// <summary>
        /// The variable9 identifier
        /// </summary>
        private int? variable9Id;

        /// <summary>
        /// The variable9
        /// </summary>
        private string variable9;

        /// <summary>
        /// The variable10 identifier
        /// </summary>
        private int? variable10Id;

        /// <summary>
        /// The variable10
        /// </summary>
        private string variable10;

        /// <summary>
        /// The enable alarms
        /// </summary>
        private bool enableAlarms;

        /// <summary>
        /// The enable controller parameters log
        /// </summary>
        private bool enableControllerParametersLog;

        /// <summary>
        /// The enable set point change log
        /// </summary>
        private bool enableSetPointChangeLog;

        /// <summary>
        /// The enable output change log
        /// </summary>
        private bool enableOutputChangeLog;

        /// <summary>
        /// The automatic mode time
        /// </summary>
        private SimpleKpi automaticModeTime = new SimpleKpi { Name = KpiName.AutomaticModeTime, Standard = 100, Limit = 85 };

        /// <summary>
        /// The ideal mode
        /// </summary>
        private SimpleKpi idealMode = new SimpleKpi { Name = KpiName.IdealMode, Standard = 100, Limit = 85 };

        /// <summary>
        /// The error of the average
        /// </summary>
        private SimpleKpi averageError = new SimpleKpi { Name = KpiName.AverageError, Standard = 0, Limit = 1 };

        /// <summary>
        /// The process variable variability
        /// </summary>
        private SimpleKpi processVariableVariability = new SimpleKpi { Name = KpiName.ProcessVariableVariability, Standard = 0, Limit = 2 };

        /// <summary>
        /// The variance process variable over range
        /// </summary>
        private SimpleKpi processVariableVarianceOverRange = new SimpleKpi { Name = KpiName.ProcessVariableVarianceOverRange, Standard = 0, Limit = 4 };

        /// <summary>
        /// The setpoint variability
        /// </summary>
        private SimpleKpi setpointVariability = new SimpleKpi { Name = KpiName.SetpointVariability, Standard = 0, Limit = 2 };

        /// <summary>
        /// The output variability
        /// </summary>
        private SimpleKpi outputVariability = new SimpleKpi { Name = KpiName.OutputVariability, Standard = 0, Limit = 2 };

        /// <summary>
        /// The process variable travel over range
        /// </summary>
        private SimpleKpi processVariableTravelOverRange = new SimpleKpi { Name = KpiName.ProcessVariableTravelOverRange, Standard = 0, Limit = 42 };

        /// <summary>
        /// The setpoint travel over range
        /// </summary>
        private SimpleKpi setpointTravelOverRange = new SimpleKpi { Name = KpiName.SetpointTravelOverRange, Standard = 0, Limit = 42 };

        /// <summary>
        /// The output travel over range
        /// </summary>
        private SimpleKpi outputTravelOverRange = new SimpleKpi { Name = KpiName.OutputTravelOverRange, Standard = 0, Limit = 42 };

        /// <summary>
        /// The process variable CPK
        /// </summary>
        private SimpleKpi processVariableCpk = new SimpleKpi { Name = KpiName.ProcessVariableCpk, Standard = 5, Limit = 1 };

        /// <summary>
        /// The setpoint CPK
        /// </summary>
        private SimpleKpi setpointCpk = new SimpleKpi { Name = KpiName.SetpointCpk, Standard = 5, Limit = 1 };

        /// <summary>
        /// The output CPK
        /// </summary>
        private SimpleKpi outputCpk = new SimpleKpi { Name = KpiName.OutputCpk, Standard = 5, Limit = 1 };

        /// <summary>
        /// The process variable out of limits time
        /// </summary>
        private SimpleKpi processVariableOutOfLimitsTime = new SimpleKpi { Name = KpiName.ProcessVariableOutOfLimitsTime, Standard = 0, Limit = 20 };

        /// <summary>
        /// The output out of limits time
        /// </summary>
        private SimpleKpi outputOutOfLimitsTime = new SimpleKpi { Name = KpiName.OutputOutOfLimitsTime, Standard = 0, Limit = 20 };

        /// <summary>
        /// The mode changes
        /// </summary>
        private SimpleKpi modeChanges = new SimpleKpi { Name = KpiName.ModeChanges, Standard = 0, Limit = 5 };

        /// <summary>
        /// The automatic local setpoint changes
        /// </summary>
        private SimpleKpi autoLocalSetpointChanges = new SimpleKpi { Name = KpiName.AutoLocalSetpointChanges, Standard = 0, Limit = 5 };

        /// <summary>
        /// The manual output changes
        /// </summary>
        private SimpleKpi manualOutputChanges = new SimpleKpi { Name = KpiName.ManualOutputChanges, Standard = 0, Limit = 5 };

        /// <summary>
        /// The setpoint crossings
        /// </summary>
        private SimpleKpi setpointCrossings = new SimpleKpi { Name = KpiName.SetpointCrossings, Standard = 0, Limit = 120 };

        /// <summary>
        /// The iae
        /// </summary>
        private SimpleKpi iae = new SimpleKpi { Name = KpiName.Iae, Standard = 0, Limit = 84 };

        /// <summary>
        /// The process variable reversals
        /// </summary>
        private SimpleKpi processVariableReversals = new SimpleKpi { Name = KpiName.ProcessVariableReversals, Standard = 0, Limit = 84 };

        /// <summary>
        /// The setpoint reversals
        /// </summary>
        private SimpleKpi setpointReversals = new SimpleKpi { Name = KpiName.SetpointReversals, Standard = 0, Limit = 84 };

        /// <summary>
        /// The output reversals
        /// </summary>
        private SimpleKpi outputReversals = new SimpleKpi { Name = KpiName.OutputReversals, Standard = 0, Limit = 84 };

        /// <summary>
        /// The process variable disturbance
        /// </summary>
        private SimpleKpi processVariableDisturbance = new SimpleKpi { Name = KpiName.ProcessVariableDisturbance, Standard = 5, Limit = 10 };

        /// <summary>
        /// The setpoint disturbance
        /// </summary>
        private SimpleKpi setpointDisturbance = new SimpleKpi { Name = KpiName.SetpointDisturbance, Standard = 5, Limit = 10 };

        /// <summary>
        /// The output disturbance
        /// </summary>
        private SimpleKpi outputDisturbance = new SimpleKpi { Name = KpiName.OutputDisturbance, Standard = 5, Limit = 10 };

        /// <summary>
        /// The process variable out of range limits time
        /// </summary>
        private SimpleKpi processVariableOutOfRangeLimitsTime = new SimpleKpi { Name = KpiName.ProcessVariableSaturationTime, Standard = 0, Limit = 10 };

        /// <summary>
        /// The output out of range limits time
        /// </summary>
        private SimpleKpi outputOutOfRangeLimitsTime = new SimpleKpi { Name = KpiName.OutputSaturationTime, Standard = 0, Limit = 10 };

        /// <summary>
        /// The process variable CP
        /// </summary>
        private SimpleKpi processVariableCp = new SimpleKpi { Name = KpiName.ProcessVariableCp, Standard = 5, Limit = 1 };

        /// <summary>
        /// The enable continuous monitoring
        /// </summary>
        private bool enableContinuousMonitoring;

        /// <summary>
        /// The is archived
        /// </summary>
        private bool isArchived;

        /// <summary>
        /// The edited by
        /// </summary>
        private int editedBy;

        /// <summary>
        /// The edited by name
        /// </summary>
        private string editedByName;

        /// <summary>
        /// The edited timestamp
        /// </summary>
        private DateTime editedTimestamp;

        /// <summary>
        /// The rating
        /// </summary>
        private TagInfoRating rating;

        /// <summary>
        /// The average rating
        /// </summary>
        private float avgRating;

        /// <summary>
        /// The send notifications
        /// </summary>
        private bool sendNotifications;

        /// <summary>
        /// The output minimum range
        /// </summary>
        private float outputMinRange;

        /// <summary>
        /// The output maximum range
        /// </summary>
        private float outputMaxRange;

        /// <summary>
        /// The process variable minimum range
        /// </summary>
        private float processVariableMinRange;

        /// <summary>
        /// The process variable maximum range
        /// </summary>
        private float processVariableMaxRange;

        /// <summary>
        /// The target limit
        /// </summary>
        private ProcessVariableTargetDirection targetLimit;

        /// <summary>
        /// The limit edited timestamp
        /// </summary>
        private DateTime? limitEditedTimestamp;

        /// <summary>
        /// The type of the limit update
        /// </summary>
        private LimitEntryType limitUpdateType;

        /// <summary>
        /// The CPA kpi notifications
        /// </summary>
        private IEnumerable<CpaKpiNotification> cpaKpiNotifications;
    }
}
