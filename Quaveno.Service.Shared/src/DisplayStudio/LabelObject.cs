/*
 * A text label for the display designer. It holds the shown text, the background and foreground
 * colours as strings, a font size and a tooltip, all serialized and each notifying only when its
 * value changes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Ralronix.Domain.Interface;
using Ralronix.Domain.Common.ProcessDisplay;
using GalraTec;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Object to display a Label on Screen
    /// </summary>
    [DataContract]
    public class LabelObject : GeneralObject, ITransform, ITranslate, IScale, IBrush
    {

        public LabelObject()
        {
            // New labels show the Strings.Label resource inside square brackets until the text is
            // changed.
            Value = "[" + Strings.Label + "]";

            // In the common #AARRGGBB notation, the alpha byte of 00 makes the background
            // transparent. The foreground uses the six-digit #RRGGBB form for black.
            BackgroundColor = "#00000000";
            ForegroundColor = "#000000";
            FontSize = 12;
        }

        object _toolTip;

        /// <summary>
        /// Tooltip property
        /// </summary>
        [DataMember]
        public override Object ToolTip
        {
            get => _toolTip;
            set
            {
                // Object.Equals handles nulls and calls the value's own Equals, so replacing the
                // tooltip with an equal object raises nothing.
                if (Object.Equals(_toolTip, value))
                    return;

                _toolTip = value;
                OnPropertyChanged("ToolTip");
            }
        }

        string _backgroundColor;

        /// <summary>
        /// BackgroundColor property
        /// </summary>
        [DataMember]
        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                // The comparison is ordinal, so a change in letter case alone, such as "#ffffff"
                // to "#FFFFFF", counts as a change and notifies.
                if (String.Equals(_backgroundColor, value, StringComparison.Ordinal)) return;
                _backgroundColor = value;
                OnPropertyChanged("BackgroundColor");
            }
        }

        string _foregroundColor;

        /// <summary>
        /// ForegroundColor property
        /// </summary>
        [DataMember]
        public string ForegroundColor
        {
            get => _foregroundColor;
            set
            {
                if (String.Equals(_foregroundColor, value, StringComparison.Ordinal)) return;
                _foregroundColor = value;
                OnPropertyChanged("ForegroundColor");
            }
        }

        int _fontSize;

        /// <summary>
        /// FontSize property
        /// </summary>
        [DataMember]
        public int FontSize
        {
            get => _fontSize;
            set
            {
                if (_fontSize == value)
                    return;

                _fontSize = value;
                OnPropertyChanged("FontSize");
            }
        }

        string _value;

        /// <summary>
        /// View content property (alias subtag)
        /// </summary>
        [DataMember]
        public string Value
        {
            get => _value;
            set
            {
                if (String.Equals(_value, value, StringComparison.Ordinal))
                    return;

                _value = value;
                OnPropertyChanged("Value");
            }
        }
    }
}
