using System;
using Ralronix.Domain.Common;
using GalraTec;
using static Quaveno.Service.Shared.RalronixModel;
#if __IOS__ || __ANDROID__
using Quaveno.Mobile.Core.Resources;
#endif
using GalraTec;
using Quaveno.Service.Shared.OEE.Enums;
using Quaveno.Service.Shared.Common;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.OEE
{
    public class RawMaterialType : DataValidatingModel
    {
        int _id;
        string _name;
        decimal _cost;
        string _costUnit;
        int _editedBy;
        string _editedByName;
        DateTime _editedTimestamp;
        Rating _rating;

        public int ID
        {
            get
            {
                return _id;
            }

            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("ID");
                }
            }
        }
 
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
 
        public decimal Cost
        {
            get
            {
                return _cost;
            }

            set
            {
                if (_cost != value)
                {
                    _cost = value;
                    OnPropertyChanged("Cost");
                }
            }
        }
 
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string CostUnit
        {
            get
            {
                return _costUnit;
            }

            set
            {
                if (_costUnit != value)
                {
                    _costUnit = value;
                    OnPropertyChanged("CostUnit");
                }
            }
        }
 
        public int EditedBy
        {
            get
            {
                return _editedBy;
            }

            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    OnPropertyChanged("EditedBy");
                }
            }
        }
 
        public string EditedByName
        {
            get
            {
                return _editedByName;
            }

            set
            {
                if (_editedByName != value)
                {
                    _editedByName = value;
                    OnPropertyChanged("EditedByName");
                }
            }
        }
 
        public DateTime EditedTimestamp
        {
            get
            {
                return _editedTimestamp;
            }

            set
            {
                if (_editedTimestamp != value)
                {
                    _editedTimestamp = value;
                    OnPropertyChanged("EditedTimestamp");
                }
            }
        }
 
        public Rating Rating
        {
            get
            {
                return _rating;
            }

            set
            {
                if (_rating != value)
                {
                    _rating = value;
                    OnPropertyChanged("Rating");
                }
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class TagPerformanceLastStatus 
    {
        #region Dataproperty
        [System.Runtime.Serialization.DataMember()]
        public int TagID { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string TagName { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Description { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public Single? Value { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public ProductionVariableType VariableType { get; set; }
        #endregion
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class ViewMpaProductionEvents
    {
        #region DataProperties
        [System.Runtime.Serialization.DataMember()]
        public DayOfWeek DayOfWeek { get { return Timestamp.DayOfWeek; } }
        [System.Runtime.Serialization.DataMember()]
        public int Count { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime Timestamp { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public string TagName { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Description { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public int IdEventsType { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public MPA_ProductionEventType EventType { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public bool Value { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public string Process { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Area { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public string CustomerProcess { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public string CustomerArea { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public string Mill { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public string MillLine { get;  set; }
        [System.Runtime.Serialization.DataMember()]
        public string ProductionImpact { get;  set; }
        #endregion

        #region Named DataProperty

        [System.Runtime.Serialization.DataMember()]
        public string TagNameAndDescription { get { return $"{this.TagName} ({this.Description})"; } }

        #endregion
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class ViewMpaProductionInfoTagSearch
    {
        #region DataProperties
        [System.Runtime.Serialization.DataMember()]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string TagName { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Description { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Process { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Area { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string CustomerProcess { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string CustomerArea { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Mill { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string MillLine { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string ProductionImpact { get; set; }
        #endregion
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class ViewMPAProductionKpi
    {
        #region DataProperties

        [System.Runtime.Serialization.DataMember()]
        public int IdProduction { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public DateTime Timestamp { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string TagName { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Description { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string EngUnits { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsQualityTime { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsAvailability { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsAverage { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsAverageUpTime { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsMinimum { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsMaximum { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsStandardDeviation { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsVariability { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Process { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Area { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string CustomerProcess { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string CustomerArea { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string Mill { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string MillLine { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string ProductionImpact { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float Goal { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsQuality { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsOEE { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsUtilization { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public float? AbsPerformance { get; set; }


        #endregion
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class ViewMpaRawMaterialInfoTagSearch
    {
        [System.Runtime.Serialization.DataMember()]
        public int IdRawMaterial { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string RawMaterial { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Description { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Process { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Area { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string SubArea { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CustomerProcess { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CustomerArea { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string RawMaterialType { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CostImpact { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class ViewMpaRawMaterialKPI
    {
        [System.Runtime.Serialization.DataMember()]
        public DayOfWeek DayOfWeek { get { return Timestamp.DayOfWeek; } }

        [System.Runtime.Serialization.DataMember()]
        public DateTime Timestamp { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Description { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string RawMaterial { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string RawMaterialType { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float AbsQualityTime { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsAverage { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsMinimum { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsMaximum { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsStandardDeviation { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsVariability { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsProductionAverage { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsTotalRawMaterial { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsTotalProduction { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsSpecificRawMaterial { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsTotalCost { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? AbsSpecificCost { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? NormalVariability { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? NormalSpeficRawMaterial { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public float? NormalTotalRawMaterial { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Process { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Area { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string SubArea { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CustomerProcess { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CustomerArea { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ProcessGroup { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ProcessEquipment { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string EquipmentFamily { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Criticality { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string EquipmentIdentification { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Mill { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string MillLine { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Dimension1 { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Dimension2 { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Dimension3 { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Dimension4 { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Dimension5 { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CostImpact { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string RawMaterialAndDescription { get { return $"{this.RawMaterial} ({this.Description})"; } }
    }
}
