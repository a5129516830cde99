/*
 * Drives a dashboard bar for one tag: on each change of the tag's data value, it expresses the
 * value as a percentage of the upper spec limit, picks the bar and gauge background colours from
 * that percentage, and exposes the results through non-serialized properties. Only FontSize and
 * ShowEngUnits are persisted, copied by UpdateData and cloned; the computed properties are rebuilt
 * from Data on every value change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]

    public class DashboardBarTagObject : TagObject, ILabel, IClone
    {
        /// <summary>
        /// These are the colour strings given to BackgroundBarIndicator: one below the lower spec
        /// percentage, one above 100 percent, and one in between.
        /// </summary>
        public const string LowColor = "#FFFF4500";
        public const string HighColor = "#FF008000";
        public const string NormalColor = "#FF32CD32";

        public DashboardBarTagObject()
        {
            // These size and font defaults apply to every new instance, including clones, because
            // Clone goes through this constructor.
            Height = 100;
            Width = 100;
            FontSize = 20;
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

        private string _backgroundGaugeRange;
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public string BackgroundGaugeRange
        {
            get => _backgroundGaugeRange;
            set
            {
                if (string.Equals(_backgroundGaugeRange, value, StringComparison.Ordinal)) return;
                _backgroundGaugeRange = value;
                OnPropertyChanged();
            }
        }

        private string _backgroundBarIndicator;
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public string BackgroundBarIndicator
        {
            get => _backgroundBarIndicator;
            set
            {
                if (string.Equals(_backgroundBarIndicator, value, StringComparison.Ordinal)) return;
                _backgroundBarIndicator = value;
                OnPropertyChanged();
            }
        }

        public override void UpdateData(object @object)
        {
            // Only a DashboardBarTagObject source is copied, and only its two persisted settings;
            // any other object is ignored without error.
            switch (@object)
            {
                case DashboardBarTagObject asset:
                    FontSize = asset.FontSize;
                    ShowEngUnits = asset.ShowEngUnits;
                    break;
            }
        }

        protected override void OnDataValueChanged()
        {
            base.OnDataValueChanged();

            // For example, Value 75, USL 50 and LSL 10 give an effective value of 150 and an lsl
            // of 20, so the bar gets HighColor and the gauge NormalColor. Value 30 gives 60, which
            // lies between 20 and 100, so the bar gets NormalColor and the gauge gets the fixed
            // literal.
            var effectiveValue = Data.Value / Data.USL * 100;
            var lsl = Data.LSL / Data.USL * 100;

            BackgroundBarIndicator = effectiveValue < lsl ? LowColor : effectiveValue > 100 ? HighColor : NormalColor;

            BackgroundGaugeRange = effectiveValue > 100 ? NormalColor : "#FFF5F5F5";

            // The colours are chosen from the unwrapped percentage before the wrap below, and this
            // property may be set twice, raising two notifications for one data change.
            EffectiveValue = effectiveValue;


            // Wraps the percentage into the range above 0 and up to 100 in one step, e.g. 250
            // becomes 50 and exactly 200 becomes 100. The infinity check leaves an infinite value
            // as it is.
            if (EffectiveValue > 100 && !double.IsInfinity(EffectiveValue))
            {
                var wrapped = EffectiveValue % 100;
                EffectiveValue = wrapped == 0 ? 100 : wrapped;
            }

        }

        /// <summary>
        /// Because it is declared with new, this method hides the base Clone and runs only when
        /// called through a DashboardBarTagObject-typed reference; the copy carries only the two
        /// persisted settings.
        /// </summary>
        public new object Clone()
        {
            return new DashboardBarTagObject
            {
                FontSize = FontSize,
                ShowEngUnits = ShowEngUnits
            };
        }
    }

}
