#region Using Directives

using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

#endregion

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// Tag Search Model
    /// </summary>
    [DataContract]
    public class TagSearch : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// The _id var
        /// </summary>
        private int _id;
        /// <summary>
        /// The _name var
        /// </summary>
        private string _name;
        /// <summary>
        /// The _description var
        /// </summary>
        private string _description;
        /// <summary>
        /// The _tag type
        /// </summary>
        private TagType _tagType;
        /// <summary>
        /// The _process var
        /// </summary>
        private string _process;
        /// <summary>
        /// The _area var
        /// </summary>
        private string _area;
        /// <summary>
        /// The _sub area var
        /// </summary>
        private string _subArea;
        /// <summary>
        /// The _customer process var
        /// </summary>
        private string _customerProcess;
        /// <summary>
        /// The _customer area var
        /// </summary>
        private string _customerArea;
        /// <summary>
        /// The _variable type var
        /// </summary>
        private string _variableType;

        /// <summary>
        /// The _data type
        /// </summary>
        private TagDataType _dataType;
        /// <summary>
        /// The _process group var
        /// </summary>
        private string _processGroup;
        /// <summary>
        /// The _process sub group var
        /// </summary>
        private string _processSubGroup;
        /// <summary>
        /// The _process equipment var
        /// </summary>
        private string _processEquipment;
        /// <summary>
        /// The _perspective var
        /// </summary>
        private int? _perspective;
        /// <summary>
        /// The _portfolio var
        /// </summary>
        private string _portfolio;
        /// <summary>
        /// The _program var
        /// </summary>
        private string _program;
        /// <summary>
        /// The _equipment family var
        /// </summary>
        private string _equipmentFamily;
        /// <summary>
        /// The _criticality var
        /// </summary>
        private string _criticality;
        /// <summary>
        /// The _equipment identification var
        /// </summary>
        private string _equipmentIdentification;
        /// <summary>
        /// The _mill var
        /// </summary>
        private string _mill;
        /// <summary>
        /// The _mill line var
        /// </summary>
        private string _millLine;
        /// <summary>
        /// The _dimension1 var
        /// </summary>
        private string _dimension1;
        /// <summary>
        /// The _dimension2 var
        /// </summary>
        private string _dimension2;
        /// <summary>
        /// The _dimension3 var
        /// </summary>
        private string _dimension3;
        /// <summary>
        /// The _dimension4 var
        /// </summary>
        private string _dimension4;
        /// <summary>
        /// The _dimension5 var
        /// </summary>
        private string _dimension5;
        /// <summary>
        /// The _dimension6 var
        /// </summary>
        private string _dimension6;
        /// <summary>
        /// The _dimension7 var
        /// </summary>
        private string _dimension7;
        /// <summary>
        /// The _dimension8 var
        /// </summary>
        private string _dimension8;
        /// <summary>
        /// The _dimension9 var
        /// </summary>
        private string _dimension9;
        /// <summary>
        /// The _dimension10 var
        /// </summary>
        private string _dimension10;
        /// <summary>
        /// The _eng low var
        /// </summary>
        private double _engLow;
        /// <summary>
        /// The _eng high var
        /// </summary>
        private double _engHigh;
        /// <summary>
        /// The _eng units var
        /// </summary>
        private string _engUnits;
        /// <summary>
        /// The _production impact var
        /// </summary>
        private string _productionImpact;
        /// <summary>
        /// The _cost impact var
        /// </summary>
        private string _costImpact;
        /// <summary>
        /// The _quality impact var
        /// </summary>
        private string _qualityImpact;
        /// <summary>
        /// The _safety impact var
        /// </summary>
        private string _safetyImpact;
        /// <summary>
        /// The _environmental impact var
        /// </summary>
        private string _environmentalImpact;
        /// <summary>
        /// The _kpi var
        /// </summary>
        private bool _kpi;
        /// <summary>
        /// The _age var
        /// </summary>
        private double _age;
        /// <summary>
        /// The _area type var
        /// </summary>
        private string _areaType;
        /// <summary>
        /// The _manufacturer var
        /// </summary>
        private string _manufacturer;
        /// <summary>
        /// The _country var
        /// </summary>
        private string _country;
        /// <summary>
        /// The _extended tag name var
        /// </summary>
        private string _extendedTagName;
        /// <summary>
        /// The _secondary description var
        /// </summary>
        private string _secondaryDescription;
        /// <summary>
        /// The _expert name var
        /// </summary>
        private string _expertName;
        /// <summary>
        /// The _maintenance engineer var
        /// </summary>
        private string _maintenanceEngineer;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember(Order = 1)]
        public int ID
        {
            get => this._id;
            set
            {
                // Returning early when the value is unchanged keeps setting the same ID from
                // raising a notification, which stops bound listeners from refreshing or looping.
                if (this._id == value)
                {
                    return;
                }

                this._id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(Order = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            get => this._name;
            set
            {
                // string.Equals here compares by ordinal and case-sensitively, so "Area" and
                // "area" count as different values and raise a change notification, while two
                // nulls count as equal and raise none.
                if (string.Equals(this._name, value))
                {
                    return;
                }

                // The field is assigned before the notification so that any handler reading Name
                // back sees the new value rather than the old one.
                this._name = value;
                // The string passed here has to match the property name exactly, because listeners
                // that bind by name will not react to a misspelled or renamed string.
                this.OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember(Order = 3)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Description", ResourceType = typeof(GalraTec.Strings))]
        public string Description
        {
            get => this._description;
            set
            {
                // A null description and an empty one are not equal under this comparison, so
                // switching between them still raises a notification.
                if (string.Equals(this._description, value))
                {
                    return;
                }

                this._description = value;
                this.OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets the type of the tag.
        /// </summary>
        /// <value>
        /// The type of the tag.
        /// </value>
        [DataMember(Order = 4)]
        [System.ComponentModel.DataAnnotations.Display(Name = "TagType", ResourceType = typeof(GalraTec.Strings))]
        public TagType TagType
        {
            get => this._tagType;
            set
            {
                // Enum values are compared by their underlying number, so assigning a value with
                // the same number as the current one raises no notification.
                if (this._tagType == value)
                {
                    return;
                }

                this._tagType = value;
                this.OnPropertyChanged("TagType");
            }
        }

        /// <summary>
        /// Gets or sets the process.
        /// </summary>
        /// <value>
        /// The process.
        /// </value>
        [DataMember(Order = 5)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Process", ResourceType = typeof(GalraTec.Strings))]
        public string Process
        {
            get => this._process;
            set
            {
                if (string.Equals(this._process, value))
                {
                    return;
                }

                this._process = value;
                this.OnPropertyChanged("Process");
            }
        }

        /// <summary>
        /// Gets or sets the area.
        /// </summary>
        /// <value>
        /// The area.
        /// </value>
        [DataMember(Order = 6)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Area", ResourceType = typeof(GalraTec.Strings))]
        public string Area
        {
            get => this._area;
            set
            {
                if (string.Equals(this._area, value))
                {
                    return;
                }

                this._area = value;
                this.OnPropertyChanged("Area");
            }
        }

        /// <summary>
        /// Gets or sets the sub area.
        /// </summary>
        /// <value>
        /// The sub area.
        /// </value>
        [DataMember(Order = 7)]
        [System.ComponentModel.DataAnnotations.Display(Name = "SubArea", ResourceType = typeof(GalraTec.Strings))]
        public string SubArea
        {
            get => this._subArea;
            set
            {
                if (string.Equals(this._subArea, value))
                {
                    return;
                }

                this._subArea = value;
                this.OnPropertyChanged("SubArea");
            }
        }

        /// <summary>
        /// Gets or sets the customer process.
        /// </summary>
        /// <value>
        /// The customer process.
        /// </value>
        [DataMember(Order = 8)]
        [System.ComponentModel.DataAnnotations.Display(Name = "CustomerProcess", ResourceType = typeof(GalraTec.Strings))]
        public string CustomerProcess
        {
            get => this._customerProcess;
            set
            {
                if (string.Equals(this._customerProcess, value))
                {
                    return;
                }

                this._customerProcess = value;
                this.OnPropertyChanged("CustomerProcess");
            }
        }

        /// <summary>
        /// Gets or sets the customer area.
        /// </summary>
        /// <value>
        /// The customer area.
        /// </value>
        [DataMember(Order = 9)]
        [System.ComponentModel.DataAnnotations.Display(Name = "CustomerArea", ResourceType = typeof(GalraTec.Strings))]
        public string CustomerArea
        {
            get => this._customerArea;
            set
            {
                if (string.Equals(this._customerArea, value))
                {
                    return;
                }

                this._customerArea = value;
                this.OnPropertyChanged("CustomerArea");
            }
        }

        /// <summary>
        /// Gets or sets the type of the variable.
        /// </summary>
        /// <value>
        /// The type of the variable.
        /// </value>
        [DataMember(Order = 10)]
        [System.ComponentModel.DataAnnotations.Display(Name = "VariableType", ResourceType = typeof(GalraTec.Strings))]
        public string VariableType
        {
            get => this._variableType;
            set
            {
                if (string.Equals(this._variableType, value))
                {
                    return;
                }

                this._variableType = value;
                this.OnPropertyChanged("VariableType");
            }
        }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>
        /// The type of the data.
        /// </value>
        [DataMember(Order = 11)]
        [System.ComponentModel.DataAnnotations.Display(Name = "DataType", ResourceType = typeof(GalraTec.Strings))]
        public TagDataType DataType
        {
            get => this._dataType;
            set
            {
                if (this._dataType == value)
                {
                    return;
                }

                this._dataType = value;
                this.OnPropertyChanged("DataType");
            }
        }

        /// <summary>
        /// Gets or sets the process group.
        /// </summary>
        /// <value>
        /// The process group.
        /// </value>
        [DataMember(Order = 12)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ProcessGroup", ResourceType = typeof(GalraTec.Strings))]
        public string ProcessGroup
        {
            get => this._processGroup;
            set
            {
                if (string.Equals(this._processGroup, value))
                {
                    return;
                }

                this._processGroup = value;
                this.OnPropertyChanged("ProcessGroup");
            }
        }

        /// <summary>
        /// Gets or sets the process sub group.
        /// </summary>
        /// <value>
        /// The process sub group.
        /// </value>
        [DataMember(Order = 13)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ProcessSubGroup", ResourceType = typeof(GalraTec.Strings))]
        public string ProcessSubGroup
        {
            get => this._processSubGroup;
            set
            {
                if (string.Equals(this._processSubGroup, value))
                {
                    return;
                }

                this._processSubGroup = value;
                this.OnPropertyChanged("ProcessSubGroup");
            }
        }

        /// <summary>
        /// Gets or sets the process equipment.
        /// </summary>
        /// <value>
        /// The process equipment.
        /// </value>
        [DataMember(Order = 14)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ProcessEquipment", ResourceType = typeof(GalraTec.Strings))]
        public string ProcessEquipment
        {
            get => this._processEquipment;
            set
            {
                if (string.Equals(this._processEquipment, value))
                {
                    return;
                }

                this._processEquipment = value;
                this.OnPropertyChanged("ProcessEquipment");
            }
        }

        /// <summary>
        /// Gets or sets the perspective.
        /// </summary>
        /// <value>
        /// The perspective.
        /// </value>
        [DataMember(Order = 15)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Perspective", ResourceType = typeof(GalraTec.Strings))]
        public int? Perspective
        {
            get => this._perspective;
            set
            {
                // The comparison goes through the getter, which returns the same field, so it
                // behaves like a direct field comparison. On a nullable int, null equals null, but
                // null does not equal 0, so changing between them raises a notification.
                if (this.Perspective == value)
                {
                    return;
                }

                // A null Perspective is a valid stored state and is kept as is, not replaced by
                // zero.
                this._perspective = value;
                this.OnPropertyChanged("Perspective");
            }
        }

        /// <summary>
        /// Gets or sets the portfolio.
        /// </summary>
        /// <value>
        /// The portfolio.
        /// </value>
        [DataMember(Order = 16)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Portfolio", ResourceType = typeof(GalraTec.Strings))]
        public string Portfolio
        {
            get => this._portfolio;
            set
            {
                if (string.Equals(this._portfolio, value))
                {
                    return;
                }

                this._portfolio = value;
                this.OnPropertyChanged("Portfolio");
            }
        }

        /// <summary>
        /// Gets or sets the program.
        /// </summary>
        /// <value>
        /// The program.
        /// </value>
        [DataMember(Order = 17)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Program", ResourceType = typeof(GalraTec.Strings))]
        public string Program
        {
            get => this._program;
            set
            {
                if (string.Equals(this._program, value))
                {
                    return;
                }

                this._program = value;
                this.OnPropertyChanged("Program");
            }
        }

        /// <summary>
        /// Gets or sets the equipment family.
        /// </summary>
        /// <value>
        /// The equipment family.
        /// </value>
        [DataMember(Order = 18)]
        [System.ComponentModel.DataAnnotations.Display(Name = "EquipmentFamily", ResourceType = typeof(GalraTec.Strings))]
        public string EquipmentFamily
        {
            get => this._equipmentFamily;
            set
            {
                if (string.Equals(this._equipmentFamily, value))
                {
                    return;
                }

                this._equipmentFamily = value;
                this.OnPropertyChanged("EquipmentFamily");
            }
        }

        /// <summary>
        /// Gets or sets the criticality.
        /// </summary>
        /// <value>
        /// The criticality.
        /// </value>
        [DataMember(Order = 19)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Criticality", ResourceType = typeof(GalraTec.Strings))]
        public string Criticality
        {
            get => this._criticality;
            set
            {
                if (string.Equals(this._criticality, value))
                {
                    return;
                }

                this._criticality = value;
                this.OnPropertyChanged("Criticality");
            }
        }

        /// <summary>
        /// Gets or sets the equipment identification.
        /// </summary>
        /// <value>
        /// The equipment identification.
        /// </value>
        [DataMember(Order = 20)]
        [System.ComponentModel.DataAnnotations.Display(Name = "EquipmentIdentification", ResourceType = typeof(GalraTec.Strings))]
        public string EquipmentIdentification
        {
            get => this._equipmentIdentification;
            set
            {
                if (string.Equals(this._equipmentIdentification, value))
                {
                    return;
                }

                this._equipmentIdentification = value;
                this.OnPropertyChanged("EquipmentIdentification");
            }
        }

        /// <summary>
        /// Gets or sets the mill.
        /// </summary>
        /// <value>
        /// The mill.
        /// </value>
        [DataMember(Order = 21)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Mill", ResourceType = typeof(GalraTec.Strings))]
        public string Mill
        {
            get => this._mill;
            set
            {
                if (string.Equals(this._mill, value))
                {
                    return;
                }

                this._mill = value;
                this.OnPropertyChanged("Mill");
            }
        }

        /// <summary>
        /// Gets or sets the mill line.
        /// </summary>
        /// <value>
        /// The mill line.
        /// </value>
        [DataMember(Order = 22)]
        [System.ComponentModel.DataAnnotations.Display(Name = "MillLine", ResourceType = typeof(GalraTec.Strings))]
        public string MillLine
        {
            get => this._millLine;
            set
            {
                if (string.Equals(this._millLine, value))
                {
                    return;
                }

                this._millLine = value;
                this.OnPropertyChanged("MillLine");
            }
        }

        /// <summary>
        /// Gets or sets the dimension1.
        /// </summary>
        /// <value>
        /// The dimension1.
        /// </value>
        [DataMember(Order = 23)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension1", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension1
        {
            get => this._dimension1;
            set
            {
                if (string.Equals(this._dimension1, value))
                {
                    return;
                }

                this._dimension1 = value;
                this.OnPropertyChanged("Dimension1");
            }
        }

        /// <summary>
        /// Gets or sets the dimension2.
        /// </summary>
        /// <value>
        /// The dimension2.
        /// </value>
        [DataMember(Order = 24)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension2", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension2
        {
            get => this._dimension2;
            set
            {
                if (string.Equals(this._dimension2, value))
                {
                    return;
                }

                this._dimension2 = value;
                this.OnPropertyChanged("Dimension2");
            }
        }

        /// <summary>
        /// Gets or sets the dimension3.
        /// </summary>
        /// <value>
        /// The dimension3.
        /// </value>
        [DataMember(Order = 25)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension3", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension3
        {
            get => this._dimension3;
            set
            {
                if (string.Equals(this._dimension3, value))
                {
                    return;
                }

                this._dimension3 = value;
                this.OnPropertyChanged("Dimension3");
            }
        }

        /// <summary>
        /// Gets or sets the dimension4.
        /// </summary>
        /// <value>
        /// The dimension4.
        /// </value>
        [DataMember(Order = 26)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension4", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension4
        {
            get => this._dimension4;
            set
            {
                if (string.Equals(this._dimension4, value))
                {
                    return;
                }

                this._dimension4 = value;
                this.OnPropertyChanged("Dimension4");
            }
        }

        /// <summary>
        /// Gets or sets the dimension5.
        /// </summary>
        /// <value>
        /// The dimension5.
        /// </value>
        [DataMember(Order = 27)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension5", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension5
        {
            get => this._dimension5;
            set
            {
                if (string.Equals(this._dimension5, value))
                {
                    return;
                }

                this._dimension5 = value;
                this.OnPropertyChanged("Dimension5");
            }
        }

        /// <summary>
        /// Gets or sets the dimension6.
        /// </summary>
        /// <value>
        /// The dimension6.
        /// </value>
        [DataMember(Order = 28)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension6", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension6
        {
            get => this._dimension6;
            set
            {
                if (string.Equals(this._dimension6, value))
                {
                    return;
                }

                this._dimension6 = value;
                this.OnPropertyChanged("Dimension6");
            }
        }

        /// <summary>
        /// Gets or sets the dimension7.
        /// </summary>
        /// <value>
        /// The dimension7.
        /// </value>
        [DataMember(Order = 29)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension7", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension7
        {
            get => this._dimension7;
            set
            {
                if (string.Equals(this._dimension7, value))
                {
                    return;
                }

                this._dimension7 = value;
                this.OnPropertyChanged("Dimension7");
            }
        }

        /// <summary>
        /// Gets or sets the dimension8.
        /// </summary>
        /// <value>
        /// The dimension8.
        /// </value>
        [DataMember(Order = 30)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension8", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension8
        {
            get => this._dimension8;
            set
            {
                if (string.Equals(this._dimension8, value))
                {
                    return;
                }

                this._dimension8 = value;
                this.OnPropertyChanged("Dimension8");
            }
        }

        /// <summary>
        /// Gets or sets the dimension9.
        /// </summary>
        /// <value>
        /// The dimension9.
        /// </value>
        [DataMember(Order = 31)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension9", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension9
        {
            get => this._dimension9;
            set
            {
                if (string.Equals(this._dimension9, value))
                {
                    return;
                }

                this._dimension9 = value;
                this.OnPropertyChanged("Dimension9");
            }
        }

        /// <summary>
        /// Gets or sets the dimension10.
        /// </summary>
        /// <value>
        /// The dimension10.
        /// </value>
        [DataMember(Order = 32)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Dimension10", ResourceType = typeof(GalraTec.Strings))]
        public string Dimension10
        {
            get => this._dimension10;
            set
            {
                // The ten dimension properties share one pattern. Each keeps its own field and
                // raises a notification under its own name, so copying a setter without updating
                // both the field and the name string would notify the wrong property.
                if (string.Equals(this._dimension10, value))
                {
                    return;
                }

                this._dimension10 = value;
                this.OnPropertyChanged("Dimension10");
            }
        }

        /// <summary>
        /// Gets or sets the eng low.
        /// </summary>
        /// <value>
        /// The eng low.
        /// </value>
        [DataMember(Order = 33)]
        [System.ComponentModel.DataAnnotations.Display(Name = "EngLow", ResourceType = typeof(GalraTec.Strings))]
        public double EngLow
        {
            get => this._engLow;
            set
            {
                // Double equality is exact, so NaN never equals itself: assigning NaN again always
                // raises a notification. Also, 0.0 and -0.0 compare equal, so switching between
                // them raises none.
                if (this._engLow == value)
                {
                    return;
                }

                // No check ties EngLow to EngHigh, so a low bound above the high bound is stored
                // without complaint. With EngLow = 100 and EngHigh = 0, for example, both values
                // are kept as given.
                this._engLow = value;
                this.OnPropertyChanged("EngLow");
            }
        }

        /// <summary>
        /// Gets or sets the eng high.
        /// </summary>
        /// <value>
        /// The eng high.
        /// </value>
        [DataMember(Order = 34)]
        [System.ComponentModel.DataAnnotations.Display(Name = "EngHigh", ResourceType = typeof(GalraTec.Strings))]
        public double EngHigh
        {
            get => this._engHigh;
            set
            {
                // The same exact double comparison applies as for EngLow, so a tiny rounding
                // difference such as 0.1 + 0.2 against 0.3 counts as a change and raises a
                // notification.
                if (this._engHigh == value)
                {
                    return;
                }

                this._engHigh = value;
                this.OnPropertyChanged("EngHigh");
            }
        }

        /// <summary>
        /// Gets or sets the eng units.
        /// </summary>
        /// <value>
        /// The eng units.
        /// </value>
        [DataMember(Order = 35)]
        [System.ComponentModel.DataAnnotations.Display(Name = "EngUnits", ResourceType = typeof(GalraTec.Strings))]
        public string EngUnits
        {
            get => this._engUnits;
            set
            {
                // Units are compared as exact text, so "m" and "M" count as different values.
                if (string.Equals(this._engUnits, value))
                {
                    return;
                }

                this._engUnits = value;
                this.OnPropertyChanged("EngUnits");
            }
        }

        /// <summary>
        /// Gets or sets the production impact.
        /// </summary>
        /// <value>
        /// The production impact.
        /// </value>
        [DataMember(Order = 36)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ProductionImpact", ResourceType = typeof(GalraTec.Strings))]
        public string ProductionImpact
        {
            get => this._productionImpact;
            set
            {
                if (string.Equals(this._productionImpact, value))
                {
                    return;
                }

                this._productionImpact = value;
                this.OnPropertyChanged("ProductionImpact");
            }
        }

        /// <summary>
        /// Gets or sets the cost impact.
        /// </summary>
        /// <value>
        /// The cost impact.
        /// </value>
        [DataMember(Order = 37)]
        [System.ComponentModel.DataAnnotations.Display(Name = "CostImpact", ResourceType = typeof(GalraTec.Strings))]
        public string CostImpact
        {
            get => this._costImpact;
            set
            {
                if (string.Equals(this._costImpact, value))
                {
                    return;
                }

                this._costImpact = value;
                this.OnPropertyChanged("CostImpact");
            }
        }

        /// <summary>
        /// Gets or sets the quality impact.
        /// </summary>
        /// <value>
        /// The quality impact.
        /// </value>
        [DataMember(Order = 38)]
        [System.ComponentModel.DataAnnotations.Display(Name = "QualityImpact", ResourceType = typeof(GalraTec.Strings))]
        public string QualityImpact
        {
            get => this._qualityImpact;
            set
            {
                if (string.Equals(this._qualityImpact, value))
                {
                    return;
                }

                this._qualityImpact = value;
                this.OnPropertyChanged("QualityImpact");
            }
        }

        /// <summary>
        /// Gets or sets the safety impact.
        /// </summary>
        /// <value>
        /// The safety impact.
        /// </value>
        [DataMember(Order = 39)]
        [System.ComponentModel.DataAnnotations.Display(Name = "SafetyImpact", ResourceType = typeof(GalraTec.Strings))]
        public string SafetyImpact
        {
            get => this._safetyImpact;
            set
            {
                if (string.Equals(this._safetyImpact, value))
                {
                    return;
                }

                this._safetyImpact = value;
                this.OnPropertyChanged("SafetyImpact");
            }
        }

        /// <summary>
        /// Gets or sets the environmental impact.
        /// </summary>
        /// <value>
        /// The environmental impact.
        /// </value>
        [DataMember(Order = 40)]
        [System.ComponentModel.DataAnnotations.Display(Name = "EnvironmentalImpact", ResourceType = typeof(GalraTec.Strings))]
        public string EnvironmentalImpact
        {
            get => this._environmentalImpact;
            set
            {
                if (string.Equals(this._environmentalImpact, value))
                {
                    return;
                }

                this._environmentalImpact = value;
                this.OnPropertyChanged("EnvironmentalImpact");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is kpi enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is kpi enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 41)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Kpi", ResourceType = typeof(GalraTec.Strings))]        
        public bool IsKpiEnabled
        {
            // This getter reads _kpi, and the notification below uses the property name
            // IsKpiEnabled rather than the field name. Listeners must subscribe under
            // IsKpiEnabled.
            get => this._kpi;
            set
            {
                if (this._kpi == value)
                {
                    return;
                }

                this._kpi = value;
                this.OnPropertyChanged("IsKpiEnabled");
            }
        }

        /// <summary>
        /// Gets or sets the age.
        /// </summary>
        /// <value>
        /// The age.
        /// </value>
        [DataMember(Order = 42)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Age", ResourceType = typeof(GalraTec.Strings))]
        public double Age
        {
            get => this._age;
            set
            {
                // Age is a double and has no range check, so negative or fractional values are
                // stored and notified like any other.
                if (this._age == value)
                {
                    return;
                }

                this._age = value;
                this.OnPropertyChanged("Age");
            }
        }

        /// <summary>
        /// Gets or sets the type of the area.
        /// </summary>
        /// <value>
        /// The type of the area.
        /// </value>
        [DataMember(Order = 43)]
        [System.ComponentModel.DataAnnotations.Display(Name = "AreaType", ResourceType = typeof(GalraTec.Strings))]
        public string AreaType
        {
            get => this._areaType;
            set
            {
                if (string.Equals(this._areaType, value))
                {
                    return;
                }

                this._areaType = value;
                this.OnPropertyChanged("AreaType");
            }
        }

        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        /// <value>
        /// The manufacturer.
        /// </value>
        [DataMember(Order = 44)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Manufacturer", ResourceType = typeof(GalraTec.Strings))]
        public string Manufacturer
        {
            get => this._manufacturer;
            set
            {
                if (string.Equals(this._manufacturer, value))
                {
                    return;
                }

                this._manufacturer = value;
                this.OnPropertyChanged("Manufacturer");
            }
        }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        [DataMember(Order = 45)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Country", ResourceType = typeof(GalraTec.Strings))]
        public string Country
        {
            get => this._country;
            set
            {
                if (string.Equals(this._country, value))
                {
                    return;
                }

                this._country = value;
                this.OnPropertyChanged("Country");
            }
        }

        /// <summary>
        /// Gets or sets the name of the extended tag.
        /// </summary>
        /// <value>
        /// The name of the extended tag.
        /// </value>
        [DataMember(Order = 46)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ExtendedTagName", ResourceType = typeof(GalraTec.Strings))]
        public string ExtendedTagName
        {
            get => this._extendedTagName;
            set
            {
                if (string.Equals(this._extendedTagName, value))
                {
                    return;
                }

                this._extendedTagName = value;
                this.OnPropertyChanged("ExtendedTagName");
            }
        }

        /// <summary>
        /// Gets or sets the secondary description.
        /// </summary>
        /// <value>
        /// The secondary description.
        /// </value>
        [DataMember(Order = 47)]
        [System.ComponentModel.DataAnnotations.Display(Name = "SecondaryDescription", ResourceType = typeof(GalraTec.Strings))]
        public string SecondaryDescription
        {
            get => this._secondaryDescription;
            set
            {
                if (string.Equals(this._secondaryDescription, value))
                {
                    return;
                }

                this._secondaryDescription = value;
                this.OnPropertyChanged("SecondaryDescription");
            }
        }

        /// <summary>
        /// Gets or sets the name of the expert.
        /// </summary>
        /// <value>
        /// The name of the expert.
        /// </value>
        [DataMember(Order = 48)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ExpertName", ResourceType = typeof(GalraTec.Strings))]
        public string ExpertName
        {
            get => this._expertName;
            set
            {
                if (string.Equals(this._expertName, value))
                {
                    return;
                }

                this._expertName = value;
                this.OnPropertyChanged("ExpertName");
            }
        }

        /// <summary>
        /// Gets or sets the name of the maintenance engineer.
        /// </summary>
        /// <value>
        /// The name of the maintenance engineer.
        /// </value>
        [DataMember(Order = 49)]
        [System.ComponentModel.DataAnnotations.Display(Name = "MaintenanceEngineer", ResourceType = typeof(GalraTec.Strings))]
        public string MaintenanceEngineer
        {
            get => this._maintenanceEngineer;
            set
            {
                if (string.Equals(this._maintenanceEngineer, value))
                {
                    return;
                }

                this._maintenanceEngineer = value;
                this.OnPropertyChanged("MaintenanceEngineer");
            }
        }

        /// <summary>
        /// The _enabled
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="TagSearch"/> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 50)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Enabled", ResourceType = typeof(GalraTec.Strings))]
        public bool Enabled
        {
            get => this._enabled;
            set
            {
                // Enabled follows the same pattern as the other flags: a notification is raised
                // only on an actual change, and the name string must stay "Enabled" for name-based
                // listeners.
                if (this._enabled == value)
                {
                    return;
                }

                this._enabled = value;
                this.OnPropertyChanged("Enabled");
            }
        }

        /// <summary>
        /// The _lower normal limit var
        /// </summary>
        private double _lowerNormalLimit;

        /// <summary>
        /// Gets or sets the lower normal limit.
        /// </summary>
        /// <value>
        /// The lower normal limit.
        /// </value>
        [DataMember(Order = 51)]
        [System.ComponentModel.DataAnnotations.Display(Name = "LowerNormalLimit", ResourceType = typeof(GalraTec.Strings))]
        public double LowerNormalLimit
        {
            get => this._lowerNormalLimit;
            set
            {
                // The normal and specification limits are stored independently of each other and
                // of the engineering range. No ordering between lower and upper limits is enforced
                // here.
                if (this._lowerNormalLimit == value)
                {
                    return;
                }

                this._lowerNormalLimit = value;
                this.OnPropertyChanged("LowerNormalLimit");
            }
        }

        /// <summary>
        /// The _upper normal limit var
        /// </summary>
        private double _upperNormalLimit;

        /// <summary>
        /// Gets or sets the upper normal limit.
        /// </summary>
        /// <value>
        /// The upper normal limit.
        /// </value>
        [DataMember(Order = 52)]
        [System.ComponentModel.DataAnnotations.Display(Name = "UpperNormalLimit", ResourceType = typeof(GalraTec.Strings))]
        public double UpperNormalLimit
        {
            get => this._upperNormalLimit;
            set
            {
                if (this._upperNormalLimit == value)
                {
                    return;
                }

                this._upperNormalLimit = value;
                this.OnPropertyChanged("UpperNormalLimit");
            }
        }

        /// <summary>
        /// The _lower specification limit var
        /// </summary>
        private double _lowerSpecificationLimit;

        /// <summary>
        /// Gets or sets the lower specification limit.
        /// </summary>
        /// <value>
        /// The lower specification limit.
        /// </value>
        [DataMember(Order = 51)]
        [System.ComponentModel.DataAnnotations.Display(Name = "LowerSpecificationLimit", ResourceType = typeof(GalraTec.Strings))]
        public double LowerSpecificationLimit
        {
            get => this._lowerSpecificationLimit;
            set
            {
                // Exact double comparison applies here as well, so assigning NaN repeatedly raises
                // a notification every time.
                if (this._lowerSpecificationLimit == value)
                {
                    return;
                }

                this._lowerSpecificationLimit = value;
                this.OnPropertyChanged("LowerSpecificationLimit");
            }
        }

        /// <summary>
        /// The _upper specification limit var
        /// </summary>
        private double _upperSpecificationLimit;

        /// <summary>
        /// Gets or sets the upper specification limit.
        /// </summary>
        /// <value>
        /// The upper specification limit.
        /// </value>
        [DataMember(Order = 52)]
        [System.ComponentModel.DataAnnotations.Display(Name = "UpperSpecificationLimit", ResourceType = typeof(GalraTec.Strings))]
        public double UpperSpecificationLimit
        {
            get => this._upperSpecificationLimit;
            set
            {
                if (this._upperSpecificationLimit == value)
                {
                    return;
                }

                this._upperSpecificationLimit = value;
                this.OnPropertyChanged("UpperSpecificationLimit");
            }
        }

        /// <summary>
        /// The _data type identifier var
        /// </summary>
        private int _dataTypeId;

        /// <summary>
        /// Data type identifier for data type field
        /// </summary>
        /// <value>
        /// The data type id.
        /// </value>
        [DataMember(Order = 53)]
        [System.ComponentModel.DataAnnotations.Display(Name = "DataType", ResourceType = typeof(GalraTec.Strings))]
        public int DataTypeID
        {
            get => this._dataTypeId;
            set
            {
                // DataTypeID is kept separately from DataType, and setting one never updates the
                // other or raises the other's notification.
                if (this._dataTypeId == value)
                {
                    return;
                }

                this._dataTypeId = value;
                this.OnPropertyChanged("DataTypeID");
            }
        }

        /// <summary>
        /// The _tag type identifier var
        /// </summary>
        private int _tagTypeId;

        /// <summary>
        /// Gets or sets the tag type identifier.
        /// </summary>
        /// <value>
        /// The tag type identifier.
        /// </value>
        [DataMember(Order = 54)]
        [System.ComponentModel.DataAnnotations.Display(Name = "DataType", ResourceType = typeof(GalraTec.Strings))]
        public int TagTypeID
        {
            get => this._tagTypeId;
            set
            {
                // TagTypeID is likewise independent of TagType, so callers that need the two to
                // agree have to set both.
                if (this._tagTypeId == value)
                {
                    return;
                }

                this._tagTypeId = value;
                this.OnPropertyChanged("TagTypeID");
            }
        }

        /// <summary>
        /// The _customer area identifier var
        /// </summary>
        private int _customerAreaId;

        /// <summary>
        /// Gets or sets the customer area identifier.
        /// </summary>
        /// <value>
        /// The customer area identifier.
        /// </value>
        [DataMember(Order = 55)]
        [System.ComponentModel.DataAnnotations.Display(Name = "CustomerArea", ResourceType = typeof(GalraTec.Strings))]
        public int CustomerAreaID
        {
            get => this._customerAreaId;
            set
            {
                // CustomerAreaID is independent of the CustomerArea text, and a value of zero is
                // stored like any other number.
                if (this._customerAreaId == value)
                {
                    return;
                }

                this._customerAreaId = value;
                this.OnPropertyChanged("CustomerAreaID");
            }
        }

        /// <summary>
        /// The is quaveno gap enabled variable
        /// </summary>
        private bool _isQuavenoGapEnabled;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is quaveno gap enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is quaveno gap enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Order = 56)]
        [System.ComponentModel.DataAnnotations.Display(Name = "OpportunityGap", ResourceType = typeof(GalraTec.Strings))]
        public bool IsQuavenoGapEnabled 
        { 
            get => this._isQuavenoGapEnabled; 
            set
            {
                // As with the other flags, assigning the current value raises no notification, so
                // toggling the flag twice raises exactly two notifications.
                if (this._isQuavenoGapEnabled == value)
                {
                    return;
                }

                this._isQuavenoGapEnabled = value;
                this.OnPropertyChanged("IsQuavenoGapEnabled");
            }
        }
    }
}
