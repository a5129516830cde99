/*
 * Holds the display settings and a clamped value for a dashboard tag. When the data value changes,
 * EffectiveValue follows the reading while it lies within LEU to UEU. Outside that range it is
 * pinned just beyond the nearer limit. Only ShowEngUnits and FontSize are serialized, and only
 * they are copied by UpdateData and Clone. Each setter raises a change notification only when the
 * new value differs.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class DashboardTagObject : TagObject, ITransform, ITranslate, IScale, ILabel, IClone
    {
        /// <summary>
        /// Same defaults as the bar tag except for a font size of 10.
        /// </summary>
        public DashboardTagObject()
        {
            Height = 100;
            Width = 100;
            FontSize = 10;
            ShowEngUnits = true;
        }

        private bool _ShowEngUnits;
        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowEngUnits
        {
            get
            {
                return _ShowEngUnits;
            }
            set
            {
                if (_ShowEngUnits == value)
                    return;
                _ShowEngUnits = value;
                OnPropertyChanged(nameof(ShowEngUnits));
            }
        }

        private int _FontSize;
        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                if (_FontSize == value)
                    return;
                _FontSize = value;
                OnPropertyChanged(nameof(FontSize));
            }
        }

        private double _EffectiveValue;
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public double EffectiveValue
        {
            get
            {
                return _EffectiveValue;
            }
            set
            {
                if (_EffectiveValue == value)
                    return;
                _EffectiveValue = value;
                OnPropertyChanged(nameof(EffectiveValue));
            }
        }

        /// <summary>
        /// Ignores null and any object of another type, including DashboardBarTagObject, which does
        /// not derive from this class.
        /// </summary>
        public override void UpdateData(object @object)
        {
            var obj = @object as DashboardTagObject;
            if (obj == null) return;
            FontSize = obj.FontSize;
            ShowEngUnits = obj.ShowEngUnits;
        }

        /// <summary>
        /// The overshoot is 2.5 percent of the LEU to UEU span. With LEU 0 and UEU 200 the step is
        /// 5, so a reading of 250 shows as 205 and -30 shows as -5. A reading of 120 passes through
        /// unchanged.
        /// </summary>
        protected override void OnDataValueChanged()
        {
            base.OnDataValueChanged();
            EffectiveValue = Data.Value;
            double increment = (Data.UEU - Data.LEU) * 0.025;
            if (Data.Value < Data.LEU)
                EffectiveValue = Data.LEU - increment;
            else if (Data.Value > Data.UEU)
                EffectiveValue = Data.UEU + increment;
        }

        /// <summary>
        /// Copies only the two contract settings, and the size and EffectiveValue start from their
        /// defaults.
        /// </summary>
        public object Clone()
        {
            return new DashboardTagObject
            {
                FontSize = FontSize,
                ShowEngUnits = ShowEngUnits,
            };
        }
    }
}
