/*
 * Turns a tag's current reading into a bar display. When the data value changes,
 * OnDataValueChanged expresses the reading as a percentage of USL and picks a bar color by
 * comparing it with LSL and with 100 percent. It then picks a gauge background and sets
 * EffectiveValue for the bar length. ShowEngUnits and FontSize are the only members in the data
 * contract and the only ones copied by UpdateData and Clone. The computed colors and value are
 * left out of serialization and hidden from generated editors. Each setter raises a change
 * notification only when the new value differs.
 */
using System.Windows;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract()]
    public class DashboardBarTagObject : TagObject, ILabel, IClone
    {
        /// <summary>
        /// ARGB color strings: LowColor marks a reading below the LSL percentage and HighColor a
        /// reading above 100 percent. NormalColor covers every other reading and is also the gauge
        /// background over range.
        /// </summary>
        public const string LowColor = "#FFFF4500";
        public const string HighColor = "#FF008000";
        public const string NormalColor = "#FF32CD32";
        /// <summary>
        /// Defaults for a new instance are a 100 by 100 size, font size 20 and engineering units
        /// shown.
        /// </summary>
        public DashboardBarTagObject()
        {
            Height = 100;
            Width = 100;
            FontSize = 20;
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

        private string _BackgroundGaugeRange;
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public string BackgroundGaugeRange
        {
            get
            {
                return _BackgroundGaugeRange;
            }
            set
            {
                if (string.Equals(_BackgroundGaugeRange, value, StringComparison.Ordinal))
                    return;
                _BackgroundGaugeRange = value;
                OnPropertyChanged(nameof(BackgroundGaugeRange));
            }
        }

        private string _BackgroundBarIndicator;
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public string BackgroundBarIndicator
        {
            get
            {
                return _BackgroundBarIndicator;
            }
            set
            {
                if (string.Equals(_BackgroundBarIndicator, value, StringComparison.Ordinal))
                    return;
                _BackgroundBarIndicator = value;
                OnPropertyChanged(nameof(BackgroundBarIndicator));
            }
        }

        /// <summary>
        /// Copies only the two contract settings from another DashboardBarTagObject, and an
        /// argument of any other type, or null, is ignored.
        /// </summary>
        public override void UpdateData(object @object)
        {
            var obj = @object as DashboardBarTagObject;
            if (obj == null) return;
            FontSize = obj.FontSize;
            ShowEngUnits = obj.ShowEngUnits;
        }

        protected override void OnDataValueChanged()
        {
            base.OnDataValueChanged();
            // Both the reading and LSL are scaled against USL. With USL 200, LSL 50 and a reading
            // of 150, the bar is at 75 against a low mark of 25, which gives NormalColor and the
            // fixed background.
            double value = Data.Value / Data.USL * 100;
            double lsl = Data.LSL / Data.USL * 100;
            // The low test runs before the over-100 test, so a reading under the LSL mark is
            // always LowColor.
            BackgroundBarIndicator = value < lsl ? LowColor : (value > 100 ? HighColor : NormalColor);
            // Above 100 percent the gauge background becomes NormalColor, and at or below 100 it
            // is a fixed ARGB value.
            BackgroundGaugeRange = value > 100 ? NormalColor : "#FFF5F5F5";
            EffectiveValue = value;
            // This wraps the value back into 0..100. For example, 150 shows as 50 and 250 shows as
            // 50. An exact multiple such as 200 stops at 100. The infinity check leaves an infinite
            // value as it is when USL is 0. A NaN value fails the comparison and stays as it is.
            if (EffectiveValue > 100 && !double.IsInfinity(EffectiveValue))
            {
                double wrapped = EffectiveValue % 100;
                EffectiveValue = wrapped == 0 ? 100 : wrapped;
            }
        }

        /// <summary>
        /// Returns a new instance with only FontSize and ShowEngUnits copied. Height and Width take
        /// the constructor's 100 by 100 rather than this object's values, and the computed display
        /// values are not copied.
        /// </summary>
        public object Clone()
        {
            return new DashboardBarTagObject
            {
                FontSize = FontSize,
                ShowEngUnits = ShowEngUnits,
            };
        }
    }
}
