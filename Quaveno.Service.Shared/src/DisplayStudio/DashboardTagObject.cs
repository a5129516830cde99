/*
 * Drives a dashboard display for one tag: it copies the data value into EffectiveValue and moves
 * values outside the engineering range to a point just beyond the nearer bound. FontSize and
 * ShowEngUnits are the persisted settings, shared through UpdateData and Clone.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    public class DashboardTagObject : TagObject, ITransform, ITranslate, IScale, ILabel, IClone
    {
        public DashboardTagObject()
        {
            Height = 100;
            Width = 100;
            FontSize = 10;
            ShowEngUnits = true;
        }

        private bool _showEngUnits;
        [DataMember]
        [Display(GroupName = "Misc")]
        public bool ShowEngUnits
        {
            get => _showEngUnits;
            set
            {
                if (_showEngUnits == value) return;
                _showEngUnits = value;
                OnPropertyChanged();
            }
        }

        private int _fontSize;
        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get => _fontSize;
            set
            {
                if (_fontSize == value) return;
                _fontSize = value;
                OnPropertyChanged();
            }
        }


        private double _effectiveValue;
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public double EffectiveValue
        {
            get => _effectiveValue;
            set
            {
                if (_effectiveValue == value)
                {
                    return;
                }
                _effectiveValue = value;
                OnPropertyChanged();
            }
        }

        public override void UpdateData(object @object)
        {
            switch (@object)
            {
                case DashboardTagObject asset:
                    FontSize = asset.FontSize;
                    ShowEngUnits = asset.ShowEngUnits;
                    break;
            }
        }

        protected override void OnDataValueChanged()
        {
            base.OnDataValueChanged();
            // EffectiveValue is assigned first and may be overwritten below, so an out-of-range
            // value can raise two notifications.
            EffectiveValue = Data.Value;
            // The range is 2.5 percent of the engineering span. For example, LEU 0 and UEU 200
            // give 5, so a value of -10 shows as -5 and 250 shows as 205, while values equal to
            // either bound pass through unchanged.
            var range = (Data.UEU - Data.LEU) * .025;
            if (Data.Value < Data.LEU)
            {
                EffectiveValue = Data.LEU - range;
            }
            else if (Data.Value > Data.UEU)
            {
                EffectiveValue = Data.UEU + range;
            }
        }

        /// <summary>
        /// This hides the base Clone with new; the copy gets the constructor defaults plus the two
        /// persisted settings.
        /// </summary>
        public new object Clone()
        {
            return new DashboardTagObject
            {
                FontSize = FontSize,
                ShowEngUnits = ShowEngUnits
            };
        }
    }
}
