using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CostManagement
{
    /// <summary>
    /// One bar of a cost panel: either a single hour, or a day rolled up from hours.
    /// </summary>
    public class CostPanelDateInterval
    {
        /// <summary>
        /// New intervals default to hourly; the daily roll-up sets this to false.
        /// </summary>
        public bool ShowHourly { get; set; } = true;

        /// <summary>
        /// Always the opposite of ShowHourly, so the two can never both be true.
        /// </summary>
        public bool ShowDaily => !ShowHourly;

        /// <summary>
        /// Stores the average value for a metric of the asset twin during a specific day
        /// </summary>
        public double? Average { get; set; }


        /// <summary>
        /// Stores the minimum value for a metric of the asset twin during a specific day
        /// </summary>
        public double? Minimum { get; set; }


        /// <summary>
        /// Stores the maximum value for a metric of the asset twin during a specific day
        /// </summary>
        public double? Maximum { get; set; }


        /// <summary>
        /// Stores the date and hour of a metric of the asset twin
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Stores a reference to a color, based on the status of the cost
        /// </summary>
        public object BarColor { get; set; }

        /// <summary>
        /// Stores all raw materials used on cost evaluation for this interval
        /// </summary>
        public IList<RawMaterialInfo> RawMaterials { get; set; }

        /// <summary>
        /// Stores raw materials used on cost evaluation for this interval as String
        /// </summary>
        public string RawMaterialsDescribed { get; set; }
    }

    /// <summary>
    /// Raw material linked to an asset, with edit tracking; each setter raises a change only when
    /// the value really differs.
    /// </summary>
    public class RawMaterialAsset : DataValidatingModel, IDescribedItem, IItem, IEntity, IEntity<int>, IName
    {
        #region Properties
        private int _ID;
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private string _Name;
        [DataMember(Order = 2)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Ordinal comparison, so a change in letter case alone still counts as a change
                // and is notified.
                if (string.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        private string _Description;
        [DataMember(Order = 3)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal)) return;
                _Description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        private int _AssetID;
        [DataMember(Order = 4)]
        public int AssetID
        {
            get { return _AssetID; }
            set
            {
                if (_AssetID == value) return;
                _AssetID = value;
                OnPropertyChanged(nameof(AssetID));
            }
        }

        private float _Impact;
        [DataMember(Order = 5)]
        public float Impact
        {
            get { return _Impact; }
            set
            {
                // Exact float equality, so any tiny difference triggers a notification.
                if (_Impact == value) return;
                _Impact = value;
                OnPropertyChanged(nameof(Impact));
            }
        }

        private int _EditedBy;
        [DataMember(Order = 6)]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value) return;
                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        private string _EditedByName;
        /// <summary>
        /// Limits EditedByName to 50 characters for validation; the setter itself does not cut
        /// longer text.
        /// </summary>
        [MaxLengthAttribute(50)]
        [DataMember(Order = 7)]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal)) return;
                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        private DateTime _EditedTimestamp;
        [DataMember(Order = 8)]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value) return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        #endregion
    }
}
