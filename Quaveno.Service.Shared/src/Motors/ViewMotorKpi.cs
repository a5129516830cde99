/*
 * Holds one motor's row of KPI figures, plus the text fields that classify where the motor sits
 * and how critical it is, as a data contract for DataContractSerializer. Each public property
 * wraps one private field. Its setter stores a new value only when it differs from the current
 * one, then calls OnPropertyChanged with the property's name. Only the properties marked
 * DataMember are serialized, sorted by their Order values. NameAndDescription is built from Name
 * and Description on every read, so the setters of those two also report it as changed.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// DataContractSerializer writes only members that carry DataMember, so the private fields
    /// below never appear under their own names. The data travels under the property names; for
    /// example idmotor is written as Id. The only logic is the change check in each setter, the
    /// notification calls and the NameAndDescription formatting.
    /// </summary>
    [DataContract]
    public class ViewMotorKpi : DataValidatingModel
    {
        #region Members

        /// <summary>
        /// The idmotor.
        /// </summary>
        private int idmotor;

        /// <summary>
        /// The timestamp_.
        /// </summary>
        private DateTime timestamp_;

        /// <summary>
        /// The name.
        /// </summary>
        private string name;

        /// <summary>
        /// The description.
        /// </summary>
        private string description;

        /// <summary>
        /// The idtag.
        /// </summary>
        private int idtag;

        /// <summary>
        /// The abs quality time.
        /// </summary>
        private Single? absqualitytime;

        /// <summary>
        /// The abs running time.
        /// </summary>
        private Single? absrunningtime;

        /// <summary>
        /// The abs time above nominal.
        /// </summary>
        private Single? abstimeabovenominal;

        /// <summary>
        /// The abs time above service factor.
        /// </summary>
        private Single? abstimeaboveservicefactor;

        /// <summary>
        /// The abs average running load.
        /// </summary>
        private Single? absaveragerunningload;

        /// <summary>
        /// The abs minimum running load.
        /// </summary>
        private Single? absminimumrunningload;

        /// <summary>
        /// The abs maximum running load.
        /// </summary>
        private Single? absmaximumrunningload;

        /// <summary>
        /// The abs load variability.
        /// </summary>
        private Single? absloadvariability;

        /// <summary>
        /// The abs equivalent load.
        /// </summary>
        private Single? absequivalentload;

        /// <summary>
        /// The abs estimated power.
        /// </summary>
        private Single? absestimatedpower;

        /// <summary>
        /// The abs running count.
        /// </summary>
        private Single? absrunningcount;

        /// <summary>
        /// The abs above nominal count.
        /// </summary>
        private Single? absabovenominalcount;

        /// <summary>
        /// The abs above service factor count.
        /// </summary>
        private Single? absaboveservicefactorcount;

        /// <summary>
        /// The normal average running load.
        /// </summary>
        private Single? normalaveragerunningload;

        /// <summary>
        /// The normal time above nominal.
        /// </summary>
        private Single? normaltimeabovenominal;

        /// <summary>
        /// The normal load variability.
        /// </summary>
        private Single? normalloadvariability;

        /// <summary>
        /// The normal time above service factor.
        /// </summary>
        private Single? normaltimeaboveservicefactor;

        /// <summary>
        /// The normal running count.
        /// </summary>
        private Single? normalrunningcount;

        /// <summary>
        /// The normal above nominal count.
        /// </summary>
        private Single? normalabovenominalcount;

        /// <summary>
        /// The normal above service factor count.
        /// </summary>
        private Single? normalaboveservicefactorcount;

        /// <summary>
        /// The process.
        /// </summary>
        private string process;

        /// <summary>
        /// The area.
        /// </summary>
        private string area;

        /// <summary>
        /// The sub area.
        /// </summary>
        private string subArea;

        /// <summary>
        /// The customer process.
        /// </summary>
        private string customerprocess;

        /// <summary>
        /// The customer area.
        /// </summary>
        private string customerarea;

        /// <summary>
        /// The process group.
        /// </summary>
        private string processgroup;

        /// <summary>
        /// The process equipment.
        /// </summary>
        private string processequipment;

        /// <summary>
        /// The equipment family.
        /// </summary>
        private string equipmentfamily;

        /// <summary>
        /// The criticality.
        /// </summary>
        private string criticality;

        /// <summary>
        /// The equipment identification.
        /// </summary>
        private string equipmentidentification;

        /// <summary>
        /// The mill.
        /// </summary>
        private string mill;

        /// <summary>
        /// The mill line.
        /// </summary>
        private string millline;

        /// <summary>
        /// The dimension 1.
        /// </summary>
        private string dimension1;

        /// <summary>
        /// The dimension 2.
        /// </summary>
        private string dimension2;

        /// <summary>
        /// The dimension 3.
        /// </summary>
        private string dimension3;

        /// <summary>
        /// The dimension 4.
        /// </summary>
        private string dimension4;

        /// <summary>
        /// The dimension 5.
        /// </summary>
        private string dimension5;

        /// <summary>
        /// The production impact.
        /// </summary>
        private string productionImpact;

        /// <summary>
        /// The cost impact.
        /// </summary>
        private string costImpact;

        /// <summary>
        /// The quality impact.
        /// </summary>
        private string qualityImpact;

        /// <summary>
        /// The safety impact.
        /// </summary>
        private string safetyImpact;

        /// <summary>
        /// The environmental impact.
        /// </summary>
        private string environmentalImpact;

        #endregion

        #region Properties

        /// <summary>
        /// Order 1 puts Id first in the serialized member list. Every property down to
        /// EnvironmentalImpact has the same shape: the getter returns the field as is, and the
        /// setter compares, assigns, then notifies.
        /// </summary>
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return idmotor;
            }

            set
            {
                // The int comparison makes setting the same value a no-op. Assigning 7 to an Id
                // that is already 7 neither writes the field nor calls OnPropertyChanged; only a
                // real change produces a notification.
                if (idmotor != value)
                {
                    this.idmotor = value;
                    // OnPropertyChanged runs after the field is written, so code that reacts to it
                    // and reads Id already sees the new value. Swapping these two lines would
                    // expose the old one.
                    this.OnPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Unlike the KPI figures, Timestamp is a non-nullable DateTime. An object that never had
        /// it set holds DateTime.MinValue rather than null, and still serializes that value.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime Timestamp
        {
            get
            {
                return timestamp_;
            }

            set
            {
                // DateTime's != compares only the tick count and ignores Kind. A value with the
                // same ticks but a different Kind, Utc instead of Local say, is treated as
                // unchanged, and the stored Kind stays as it was.
                if (timestamp_ != value)
                {
                    this.timestamp_ = value;
                    this.OnPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Name and Description are the two inputs of NameAndDescription, which is why their
        /// setters notify for two property names instead of one.
        /// </summary>
        [DataMember(Order = 3)]
        public String Name
        {
            get
            {
                return name;
            }

            set
            {
                // String != compares by value, ordinally, so "Pump" and "pump" count as different
                // and trigger a change. Null and the empty string are also distinct: setting ""
                // over null stores it and notifies.
                if (name != value)
                {
                    this.name = value;
                    // NameAndDescription has no setter, and in this class only the Name and
                    // Description setters report it, so this call is what tells listeners the
                    // combined text moved. For example, changing Name from "M1" to "M2" with
                    // Description "Fan" turns it from "M1 (Fan)" into "M2 (Fan)".
                    this.OnPropertyChanged("NameAndDescription");
                    this.OnPropertyChanged("Name");
                }
            }
        }

        [DataMember(Order = 4)]
        public String Description
        {
            get
            {
                return description;
            }

            set
            {
                if (description != value)
                {
                    this.description = value;
                    // The combined property is reported before Description itself, the same order
                    // the Name setter uses, so a listener sees NameAndDescription first in both
                    // cases.
                    this.OnPropertyChanged("NameAndDescription");
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// IdTag defaults to 0 like Id, so assigning 0 to a fresh object is a no-op and produces no
        /// notification; any nonzero value does.
        /// </summary>
        [DataMember(Order = 5)]
        public int IdTag
        {
            get
            {
                return idtag;
            }

            set
            {
                if (idtag != value)
                {
                    this.idtag = value;
                    this.OnPropertyChanged("IdTag");
                }
            }
        }

        /// <summary>
        /// Properties with Order 6 to 18 form the Abs group of figures. All are Single?, so null
        /// can mean no value is held, and a fresh object has every one of them null.
        /// </summary>
        [DataMember(Order = 6)]
        public Single? AbsQualityTime
        {
            get
            {
                return absqualitytime;
            }

            set
            {
                // The lifted != on Single? treats two nulls as equal, and null against any number,
                // zero included, as different: null to 0 notifies, null to null does not. Because
                // NaN never equals itself, assigning NaN over a stored NaN passes the check and
                // notifies again.
                if (absqualitytime != value)
                {
                    this.absqualitytime = value;
                    this.OnPropertyChanged("AbsQualityTime");
                }
            }
        }

        [DataMember(Order = 7)]
        public Single? AbsRunningTime
        {
            get
            {
                return absrunningtime;
            }

            set
            {
                if (absrunningtime != value)
                {
                    this.absrunningtime = value;
                    // The string passed to OnPropertyChanged must match the property name exactly.
                    // Renaming the property means renaming this literal too, since nothing ties
                    // the two together.
                    this.OnPropertyChanged("AbsRunningTime");
                }
            }
        }

        /// <summary>
        /// The Abs and Normal groups each carry a time-above-nominal and a
        /// time-above-service-factor figure as separate properties. No link is kept between them,
        /// so setting one never updates or notifies another.
        /// </summary>
        [DataMember(Order = 8)]
        public Single? AbsTimeAboveNominal
        {
            get
            {
                return abstimeabovenominal;
            }

            set
            {
                if (abstimeabovenominal != value)
                {
                    this.abstimeabovenominal = value;
                    this.OnPropertyChanged("AbsTimeAboveNominal");
                }
            }
        }

        [DataMember(Order = 9)]
        public Single? AbsTimeAboveServiceFactor
        {
            get
            {
                return abstimeaboveservicefactor;
            }

            set
            {
                if (abstimeaboveservicefactor != value)
                {
                    this.abstimeaboveservicefactor = value;
                    this.OnPropertyChanged("AbsTimeAboveServiceFactor");
                }
            }
        }

        /// <summary>
        /// Average, minimum and maximum running load (Orders 10 to 12) are stored independently.
        /// Nothing here checks that the minimum is not above the average or the maximum, so any
        /// combination is accepted, including nulls in only some of them.
        /// </summary>
        [DataMember(Order = 10)]
        public Single? AbsAverageRunningLoad
        {
            get
            {
                return absaveragerunningload;
            }

            set
            {
                if (absaveragerunningload != value)
                {
                    this.absaveragerunningload = value;
                    this.OnPropertyChanged("AbsAverageRunningLoad");
                }
            }
        }

        [DataMember(Order = 11)]
        public Single? AbsMinimumRunningLoad
        {
            get
            {
                return absminimumrunningload;
            }

            set
            {
                if (absminimumrunningload != value)
                {
                    this.absminimumrunningload = value;
                    this.OnPropertyChanged("AbsMinimumRunningLoad");
                }
            }
        }

        [DataMember(Order = 12)]
        public Single? AbsMaximumRunningLoad
        {
            get
            {
                return absmaximumrunningload;
            }

            set
            {
                if (absmaximumrunningload != value)
                {
                    this.absmaximumrunningload = value;
                    this.OnPropertyChanged("AbsMaximumRunningLoad");
                }
            }
        }

        /// <summary>
        /// Each value is kept exactly as given; the setter does not round, clamp or reject negative
        /// numbers.
        /// </summary>
        [DataMember(Order = 13)]
        public Single? AbsLoadVariability
        {
            get
            {
                return absloadvariability;
            }

            set
            {
                if (absloadvariability != value)
                {
                    this.absloadvariability = value;
                    this.OnPropertyChanged("AbsLoadVariability");
                }
            }
        }

        [DataMember(Order = 14)]
        public Single? AbsEquivalentLoad
        {
            get
            {
                return absequivalentload;
            }

            set
            {
                if (absequivalentload != value)
                {
                    this.absequivalentload = value;
                    this.OnPropertyChanged("AbsEquivalentLoad");
                }
            }
        }

        /// <summary>
        /// Order 15, the last Abs figure before the three count properties.
        /// </summary>
        [DataMember(Order = 15)]
        public Single? AbsEstimatedPower
        {
            get
            {
                return absestimatedpower;
            }

            set
            {
                if (absestimatedpower != value)
                {
                    this.absestimatedpower = value;
                    this.OnPropertyChanged("AbsEstimatedPower");
                }
            }
        }

        /// <summary>
        /// The three count properties (Orders 16 to 18) are Single? rather than an integer type, so
        /// whole numbers are exact only up to 16,777,216. Above that a float cannot hold every
        /// integer; for example, 16,777,217 is stored as 16,777,216.
        /// </summary>
        [DataMember(Order = 16)]
        public Single? AbsRunningCount
        {
            get
            {
                return absrunningcount;
            }

            set
            {
                if (absrunningcount != value)
                {
                    this.absrunningcount = value;
                    this.OnPropertyChanged("AbsRunningCount");
                }
            }
        }

        [DataMember(Order = 17)]
        public Single? AbsAboveNominalCount
        {
            get
            {
                return absabovenominalcount;
            }

            set
            {
                if (absabovenominalcount != value)
                {
                    this.absabovenominalcount = value;
                    this.OnPropertyChanged("AbsAboveNominalCount");
                }
            }
        }

        [DataMember(Order = 18)]
        public Single? AbsAboveServiceFactorCount
        {
            get
            {
                return absaboveservicefactorcount;
            }

            set
            {
                if (absaboveservicefactorcount != value)
                {
                    this.absaboveservicefactorcount = value;
                    this.OnPropertyChanged("AbsAboveServiceFactorCount");
                }
            }
        }

        /// <summary>
        /// Order jumps from 18 to 20 here, and no member uses 19. DataContractSerializer uses Order
        /// only to sort members, so the gap leaves no empty slot in the output, and the Normal
        /// group simply follows the Abs group.
        /// </summary>
        [DataMember(Order = 20)]
        public Single? NormalAverageRunningLoad
        {
            get
            {
                return normalaveragerunningload;
            }

            set
            {
                if (normalaveragerunningload != value)
                {
                    this.normalaveragerunningload = value;
                    this.OnPropertyChanged("NormalAverageRunningLoad");
                }
            }
        }

        /// <summary>
        /// The Normal group (Orders 20 to 26) is a separate set of nullable values. No setter
        /// derives a Normal figure from its Abs counterpart or the other way round, so callers must
        /// set both when both are needed.
        /// </summary>
        [DataMember(Order = 21)]
        public Single? NormalTimeAboveNominal
        {
            get
            {
                return normaltimeabovenominal;
            }

            set
            {
                if (normaltimeabovenominal != value)
                {
                    this.normaltimeabovenominal = value;
                    this.OnPropertyChanged("NormalTimeAboveNominal");
                }
            }
        }

        [DataMember(Order = 22)]
        public Single? NormalLoadVariability
        {
            get
            {
                return normalloadvariability;
            }

            set
            {
                if (normalloadvariability != value)
                {
                    this.normalloadvariability = value;
                    this.OnPropertyChanged("NormalLoadVariability");
                }
            }
        }

        [DataMember(Order = 23)]
        public Single? NormalTimeAboveServiceFactor
        {
            get
            {
                return normaltimeaboveservicefactor;
            }

            set
            {
                if (normaltimeaboveservicefactor != value)
                {
                    this.normaltimeaboveservicefactor = value;
                    this.OnPropertyChanged("NormalTimeAboveServiceFactor");
                }
            }
        }

        /// <summary>
        /// Like the Abs counts, the Normal counts are Single? and have the same float precision
        /// limit on whole numbers.
        /// </summary>
        [DataMember(Order = 24)]
        public Single? NormalRunningCount
        {
            get
            {
                return normalrunningcount;
            }

            set
            {
                if (normalrunningcount != value)
                {
                    this.normalrunningcount = value;
                    this.OnPropertyChanged("NormalRunningCount");
                }
            }
        }

        [DataMember(Order = 25)]
        public Single? NormalAboveNominalCount
        {
            get
            {
                return normalabovenominalcount;
            }

            set
            {
                if (normalabovenominalcount != value)
                {
                    this.normalabovenominalcount = value;
                    this.OnPropertyChanged("NormalAboveNominalCount");
                }
            }
        }

        /// <summary>
        /// Order 26 ends the numeric KPI block; from Process onward every property is a string.
        /// </summary>
        [DataMember(Order = 26)]
        public Single? NormalAboveServiceFactorCount
        {
            get
            {
                return normalaboveservicefactorcount;
            }

            set
            {
                if (normalaboveservicefactorcount != value)
                {
                    this.normalaboveservicefactorcount = value;
                    this.OnPropertyChanged("NormalAboveServiceFactorCount");
                }
            }
        }

        /// <summary>
        /// Process through MillLine (Orders 27 to 38) are free-text classification fields. The
        /// setters accept null, empty or any text, and only an ordinal difference from the current
        /// value causes a write and a notification.
        /// </summary>
        [DataMember(Order = 27)]
        public String Process
        {
            get
            {
                return process;
            }

            set
            {
                if (process != value)
                {
                    this.process = value;
                    this.OnPropertyChanged("Process");
                }
            }
        }

        [DataMember(Order = 28)]
        public String Area
        {
            get
            {
                return area;
            }

            set
            {
                if (area != value)
                {
                    this.area = value;
                    this.OnPropertyChanged("Area");
                }
            }
        }

        /// <summary>
        /// The backing field is camel-cased subArea while most others are all lower case. Only the
        /// property name SubArea reaches the serialized data and the notification.
        /// </summary>
        [DataMember(Order = 29)]
        public String SubArea
        {
            get
            {
                return subArea;
            }

            set
            {
                if (subArea != value)
                {
                    this.subArea = value;
                    this.OnPropertyChanged("SubArea");
                }
            }
        }

        /// <summary>
        /// CustomerProcess and CustomerArea sit beside Process and Area as separate fields, and the
        /// class keeps both pairs without relating one to the other.
        /// </summary>
        [DataMember(Order = 30)]
        public String CustomerProcess
        {
            get
            {
                return customerprocess;
            }

            set
            {
                if (customerprocess != value)
                {
                    this.customerprocess = value;
                    this.OnPropertyChanged("CustomerProcess");
                }
            }
        }

        [DataMember(Order = 31)]
        public String CustomerArea
        {
            get
            {
                return customerarea;
            }

            set
            {
                if (customerarea != value)
                {
                    this.customerarea = value;
                    this.OnPropertyChanged("CustomerArea");
                }
            }
        }

        [DataMember(Order = 32)]
        public String ProcessGroup
        {
            get
            {
                return processgroup;
            }

            set
            {
                if (processgroup != value)
                {
                    this.processgroup = value;
                    this.OnPropertyChanged("ProcessGroup");
                }
            }
        }

        [DataMember(Order = 33)]
        public String ProcessEquipment
        {
            get
            {
                return processequipment;
            }

            set
            {
                if (processequipment != value)
                {
                    this.processequipment = value;
                    this.OnPropertyChanged("ProcessEquipment");
                }
            }
        }

        [DataMember(Order = 34)]
        public String EquipmentFamily
        {
            get
            {
                return equipmentfamily;
            }

            set
            {
                if (equipmentfamily != value)
                {
                    this.equipmentfamily = value;
                    this.OnPropertyChanged("EquipmentFamily");
                }
            }
        }

        /// <summary>
        /// Criticality is kept as text, so values are compared and stored as strings, and nothing
        /// here orders or ranks them.
        /// </summary>
        [DataMember(Order = 35)]
        public String Criticality
        {
            get
            {
                return criticality;
            }

            set
            {
                if (criticality != value)
                {
                    this.criticality = value;
                    this.OnPropertyChanged("Criticality");
                }
            }
        }

        /// <summary>
        /// Stored as a string, separate from the numeric Id and IdTag; the class does not check
        /// that it matches either.
        /// </summary>
        [DataMember(Order = 36)]
        public String EquipmentIdentification
        {
            get
            {
                return equipmentidentification;
            }

            set
            {
                if (equipmentidentification != value)
                {
                    this.equipmentidentification = value;
                    this.OnPropertyChanged("EquipmentIdentification");
                }
            }
        }

        /// <summary>
        /// Mill and MillLine are independent strings; changing Mill does not clear or notify
        /// MillLine.
        /// </summary>
        [DataMember(Order = 37)]
        public String Mill
        {
            get
            {
                return mill;
            }

            set
            {
                if (mill != value)
                {
                    this.mill = value;
                    this.OnPropertyChanged("Mill");
                }
            }
        }

        [DataMember(Order = 38)]
        public String MillLine
        {
            get
            {
                return millline;
            }

            set
            {
                if (millline != value)
                {
                    this.millline = value;
                    this.OnPropertyChanged("MillLine");
                }
            }
        }

        /// <summary>
        /// Dimension1 to Dimension5 (Orders 39 to 43) are five strings of the same shape, and each
        /// notifies only under its own name.
        /// </summary>
        [DataMember(Order = 39)]
        public String Dimension1
        {
            get
            {
                return dimension1;
            }

            set
            {
                if (dimension1 != value)
                {
                    this.dimension1 = value;
                    this.OnPropertyChanged("Dimension1");
                }
            }
        }

        [DataMember(Order = 40)]
        public String Dimension2
        {
            get
            {
                return dimension2;
            }

            set
            {
                if (dimension2 != value)
                {
                    this.dimension2 = value;
                    this.OnPropertyChanged("Dimension2");
                }
            }
        }

        [DataMember(Order = 41)]
        public String Dimension3
        {
            get
            {
                return dimension3;
            }

            set
            {
                if (dimension3 != value)
                {
                    this.dimension3 = value;
                    this.OnPropertyChanged("Dimension3");
                }
            }
        }

        [DataMember(Order = 42)]
        public String Dimension4
        {
            get
            {
                return dimension4;
            }

            set
            {
                if (dimension4 != value)
                {
                    this.dimension4 = value;
                    this.OnPropertyChanged("Dimension4");
                }
            }
        }

        [DataMember(Order = 43)]
        public String Dimension5
        {
            get
            {
                return dimension5;
            }

            set
            {
                if (dimension5 != value)
                {
                    this.dimension5 = value;
                    this.OnPropertyChanged("Dimension5");
                }
            }
        }

        /// <summary>
        /// The five impact properties (Orders 44 to 48) close the serialized member list and are
        /// stored as text, like Criticality.
        /// </summary>
        [DataMember(Order = 44)]
        public String ProductionImpact
        {
            get
            {
                return productionImpact;
            }

            set
            {
                if (productionImpact != value)
                {
                    this.productionImpact = value;
                    this.OnPropertyChanged("ProductionImpact");
                }
            }
        }

        [DataMember(Order = 45)]
        public String CostImpact
        {
            get
            {
                return costImpact;
            }

            set
            {
                if (costImpact != value)
                {
                    this.costImpact = value;
                    this.OnPropertyChanged("CostImpact");
                }
            }
        }

        [DataMember(Order = 46)]
        public String QualityImpact
        {
            get
            {
                return qualityImpact;
            }

            set
            {
                if (qualityImpact != value)
                {
                    this.qualityImpact = value;
                    this.OnPropertyChanged("QualityImpact");
                }
            }
        }

        [DataMember(Order = 47)]
        public String SafetyImpact
        {
            get
            {
                return safetyImpact;
            }

            set
            {
                if (safetyImpact != value)
                {
                    this.safetyImpact = value;
                    this.OnPropertyChanged("SafetyImpact");
                }
            }
        }

        /// <summary>
        /// EnvironmentalImpact has Order 48, the highest, so it is written last among the
        /// serialized members.
        /// </summary>
        [DataMember(Order = 48)]
        public String EnvironmentalImpact
        {
            get
            {
                return environmentalImpact;
            }

            set
            {
                if (environmentalImpact != value)
                {
                    this.environmentalImpact = value;
                    this.OnPropertyChanged("EnvironmentalImpact");
                }
            }
        }
        /// <summary>
        /// IgnoreDataMember keeps this computed value out of the contract, so receivers rebuild it
        /// from Name and Description. It is formatted anew on every read: Name "M1" with
        /// Description "Fan" gives "M1 (Fan)". Because string.Format writes null as empty text, a
        /// null Description gives "M1 ()" and both null give " ()".
        /// </summary>
        [IgnoreDataMember]
        public string NameAndDescription { get { return string.Format("{0} ({1})", Name, Description); } }

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor sets nothing, so a new object starts with Id and IdTag at 0, Timestamp
        /// at DateTime.MinValue and every other field null. DataContractSerializer does not call
        /// constructors when it deserializes, but it does assign each DataMember through its
        /// setter. The change checks and OnPropertyChanged calls therefore run then, for values
        /// that differ from those defaults.
        /// </summary>
        public ViewMotorKpi()
        {
        }

        #endregion
    }
}
