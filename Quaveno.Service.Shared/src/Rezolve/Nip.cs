/*
 * Models one nip record as a serializable model with ids, a name and description, section
 * placement and many nullable numeric values. Every property follows one pattern: a private
 * backing field, a DataMember attribute, and a setter that assigns and then calls the inherited
 * OnPropertyChanged with the property's name only when the value changes, so assigning the same
 * value again stays silent. Most numbers are double? here, whereas OneNip keeps similarly named
 * members as non-nullable float, double and int, so any code moving values between the two must
 * decide what null becomes.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// The contract name is fixed to Nip. Member names come from the property names as written,
    /// including the lowercase d prefix on the thickness and HydFact members, so renaming a
    /// property changes the serialized shape.
    /// </summary>
    [DataContract(Name = "Nip")]
    public class Nip : DataValidatingModel
    {
        /// <summary>
        /// NipId and SectionId are long, while MachineParameters keys and OneNip's NipNum are int,
        /// so an explicit cast is needed to assign one to the other.
        /// </summary>
        long _nipId;
        [DataMember]
        public long NipId
        {
            get { return _nipId; }
            set
            {
                // Assigning before OnPropertyChanged means the field already holds the new value
                // when the call is made.
                if (_nipId != value)
                {
                    _nipId = value;
                    this.OnPropertyChanged("NipId");
                }
            }
        }

        string _name;
        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // string != is an ordinal content comparison, so a null name and an empty name
                // count as different and switching between them notifies.
                if (_name != value)
                {
                    _name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        string _description;
        [DataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        long _sectionId;
        [DataMember]
        public long SectionId
        {
            get { return _sectionId; }
            set
            {
                if (_sectionId != value)
                {
                    _sectionId = value;
                    this.OnPropertyChanged("SectionId");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a Nip without an explicit order reads as 0, not null.
        /// </summary>
        int _sectionOrder;
        [DataMember]
        public int SectionOrder
        {
            get { return _sectionOrder; }
            set
            {
                if (_sectionOrder != value)
                {
                    _sectionOrder = value;
                    this.OnPropertyChanged("SectionOrder");
                }
            }
        }

        int? _softRoll;
        [DataMember]
        public int? SoftRoll
        {
            get { return _softRoll; }
            set
            {
                if (_softRoll != value)
                {
                    _softRoll = value;
                    this.OnPropertyChanged("SoftRoll");
                }
            }
        }

        /// <summary>
        /// SoftRoll and RunType are int? here and int in OneNip, where the member is spelled
        /// Runtype. Data contract member names are case-sensitive, so the two serialize under
        /// different names.
        /// </summary>
        int? _runType;
        [DataMember]
        public int? RunType
        {
            get { return _runType; }
            set
            {
                if (_runType != value)
                {
                    _runType = value;
                    this.OnPropertyChanged("RunType");
                }
            }
        }

        /// <summary>
        /// Units is short? here but int in OneNip, whose ConvertUnit turns 0 into 3. A null here
        /// gets no such default in this class.
        /// </summary>
        short? _units;
        [DataMember]
        public short? Units
        {
            get { return _units; }
            set
            {
                if (_units != value)
                {
                    _units = value;
                    this.OnPropertyChanged("Units");
                }
            }
        }

        double? _lineLoad;
        [DataMember]
        public double? LineLoad
        {
            get { return _lineLoad; }
            set
            {
                // A NaN LineLoad never equals itself, so re-assigning NaN notifies on every set.
                if (_lineLoad != value)
                {
                    _lineLoad = value;
                    this.OnPropertyChanged("LineLoad");
                }
            }
        }

        /// <summary>
        /// No relation between LineLoad and MaxLineLoad, or between the recommend range bounds, is
        /// enforced here. Each setter accepts any value, including a low above the high.
        /// </summary>
        double? _maxLineLoad;
        [DataMember]
        public double? MaxLineLoad
        {
            get { return _maxLineLoad; }
            set
            {
                if (_maxLineLoad != value)
                {
                    _maxLineLoad = value;
                    this.OnPropertyChanged("MaxLineLoad");
                }
            }
        }

        double? _minimumExcessVoidVolume;
        [DataMember]
        public double? MinimumExcessVoidVolume
        {
            get { return _minimumExcessVoidVolume; }
            set
            {
                if (_minimumExcessVoidVolume != value)
                {
                    _minimumExcessVoidVolume = value;
                    this.OnPropertyChanged("MinimumExcessVoidVolume");
                }
            }
        }

        /// <summary>
        /// RecommendRangeLow and RecommendRangeHigh are double? here but float in OneNip, so
        /// copying there narrows the value and a null needs a default.
        /// </summary>
        double? _recommendRangeLow;
        [DataMember]
        public double? RecommendRangeLow
        {
            get { return _recommendRangeLow; }
            set
            {
                if (_recommendRangeLow != value)
                {
                    _recommendRangeLow = value;
                    this.OnPropertyChanged("RecommendRangeLow");
                }
            }
        }

        double? _recommendRangeHigh;
        [DataMember]
        public double? RecommendRangeHigh
        {
            get { return _recommendRangeHigh; }
            set
            {
                if (_recommendRangeHigh != value)
                {
                    _recommendRangeHigh = value;
                    this.OnPropertyChanged("RecommendRangeHigh");
                }
            }
        }

        /// <summary>
        /// OneNip holds counterparts named MinThickness and MaxThickness that its ConvertUnit
        /// scales by a length factor. Nothing in this class scales the values stored here.
        /// </summary>
        double? _dMinThickness;
        [DataMember]
        public double? dMinThickness
        {
            get { return _dMinThickness; }
            set
            {
                if (_dMinThickness != value)
                {
                    _dMinThickness = value;
                    this.OnPropertyChanged("dMinThickness");
                }
            }
        }

        double? _dMaxThickness;
        [DataMember]
        public double? dMaxThickness
        {
            get { return _dMaxThickness; }
            set
            {
                if (_dMaxThickness != value)
                {
                    _dMaxThickness = value;
                    this.OnPropertyChanged("dMaxThickness");
                }
            }
        }

        double? _dHydFactTop;
        [DataMember]
        public double? dHydFactTop
        {
            get { return _dHydFactTop; }
            set
            {
                if (_dHydFactTop != value)
                {
                    _dHydFactTop = value;
                    this.OnPropertyChanged("dHydFactTop");
                }
            }
        }

        double? _dHydFactBott;
        [DataMember]
        public double? dHydFactBott
        {
            get { return _dHydFactBott; }
            set
            {
                if (_dHydFactBott != value)
                {
                    _dHydFactBott = value;
                    this.OnPropertyChanged("dHydFactBott");
                }
            }
        }

        /// <summary>
        /// The override flags are bool?, so they have three states: null, false and true. OneNip's
        /// bool counterparts have only two, so a null needs a chosen default when copied there.
        /// </summary>
        bool? _overrideHydTop;
        [DataMember]
        public bool? OverrideHydTop
        {
            get { return _overrideHydTop; }
            set
            {
                if (_overrideHydTop != value)
                {
                    _overrideHydTop = value;
                    this.OnPropertyChanged("OverrideHydTop");
                }
            }
        }

        bool? _overrideHydBott;
        [DataMember]
        public bool? OverrideHydBott
        {
            get { return _overrideHydBott; }
            set
            {
                if (_overrideHydBott != value)
                {
                    _overrideHydBott = value;
                    this.OnPropertyChanged("OverrideHydBott");
                }
            }
        }

        /// <summary>
        /// SheetTemp is double? here but float? in MachineParameters, and float keeps about 7
        /// significant digits, so 12.3456789 stored there comes back as about 12.345679.
        /// </summary>
        double? _SheetTemp;
        [DataMember]
        public double? SheetTemp
        {
            get { return _SheetTemp; }
            set
            {
                if (_SheetTemp != value)
                {
                    _SheetTemp = value;
                    this.OnPropertyChanged("SheetTemp");
                }
            }
        }

        DateTime? _modDate;
        [DataMember]
        public DateTime? ModDate
        {
            get { return _modDate; }
            set
            {
                // For DateTime? the lifted != compares ticks when both have a value and treats
                // null versus any date as a change. Clearing ModDate therefore notifies, while a
                // same-ticks value of another Kind does not.
                if (_modDate != value)
                {
                    _modDate = value;
                    this.OnPropertyChanged("ModDate");
                }
            }
        }

        double? _impulse;
        [DataMember]
        public double? Impulse
        {
            get { return _impulse; }
            set
            {
                // Impulse, PeakPressure, AvgPressure, NipWidth, DwellTime and Impression are plain
                // stored values. Nothing here derives one from another, so changing one neither
                // updates nor notifies the others.
                if (_impulse != value)
                {
                    _impulse = value;
                    this.OnPropertyChanged("Impulse");
                }
            }
        }

        double? _peakPressure;
        [DataMember]
        public double? PeakPressure
        {
            get { return _peakPressure; }
            set
            {
                if (_peakPressure != value)
                {
                    _peakPressure = value;
                    this.OnPropertyChanged("PeakPressure");
                }
            }
        }

        double? _avgPressure;
        [DataMember]
        public double? AvgPressure
        {
            get { return _avgPressure; }
            set
            {
                if (_avgPressure != value)
                {
                    _avgPressure = value;
                    this.OnPropertyChanged("AvgPressure");
                }
            }
        }

        double? _NipWidth;
        [DataMember]
        public double? NipWidth
        {
            get { return _NipWidth; }
            set
            {
                if (_NipWidth != value)
                {
                    _NipWidth = value;
                    this.OnPropertyChanged("NipWidth");
                }
            }
        }

        double? _DwellTime;
        [DataMember]
        public double? DwellTime
        {
            get { return _DwellTime; }
            set
            {
                if (_DwellTime != value)
                {
                    _DwellTime = value;
                    this.OnPropertyChanged("DwellTime");
                }
            }
        }

        double? _Impression;
        [DataMember]
        public double? Impression
        {
            get { return _Impression; }
            set
            {
                if (_Impression != value)
                {
                    _Impression = value;
                    this.OnPropertyChanged("Impression");
                }
            }
        }

        double? _MaxTemp;
        [DataMember]
        public double? MaxTemp
        {
            get { return _MaxTemp; }
            set
            {
                // MaxTemp and BondTemp are double? while IFluidTemp is int?, so a value taken from
                // a double needs an explicit cast, which truncates toward zero; for example, 45.9
                // becomes 45.
                if (_MaxTemp != value)
                {
                    _MaxTemp = value;
                    this.OnPropertyChanged("MaxTemp");
                }
            }
        }

        double? _BondTemp;
        [DataMember]
        public double? BondTemp
        {
            get { return _BondTemp; }
            set
            {
                if (_BondTemp != value)
                {
                    _BondTemp = value;
                    this.OnPropertyChanged("BondTemp");
                }
            }
        }

        int? _IFluidTemp;
        [DataMember]
        public int? IFluidTemp
        {
            get { return _IFluidTemp; }
            set
            {
                if (_IFluidTemp != value)
                {
                    _IFluidTemp = value;
                    this.OnPropertyChanged("IFluidTemp");
                }
            }
        }

        double? _ActualDrynessOut;
        [DataMember]
        public double? ActualDrynessOut
        {
            get { return _ActualDrynessOut; }
            set
            {
                // Only ActualDrynessOut has a same-named counterpart in OneNip, a non-nullable
                // double; CalcDrynessOut has none there.
                if (_ActualDrynessOut != value)
                {
                    _ActualDrynessOut = value;
                    this.OnPropertyChanged("ActualDrynessOut");
                }
            }
        }

        double? _CalcDrynessOut;
        [DataMember]
        public double? CalcDrynessOut
        {
            get { return _CalcDrynessOut; }
            set
            {
                if (_CalcDrynessOut != value)
                {
                    _CalcDrynessOut = value;
                    this.OnPropertyChanged("CalcDrynessOut");
                }
            }
        }
    }
}
