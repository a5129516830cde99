/*
 * A text label for the process display with a tooltip, background and foreground colour strings, a
 * font size and its text. Every setter stores and announces only real changes. The constructor
 * gives a new label visible default text and colours.
 */
using GalraTec;

using System.Diagnostics;
using System.Runtime.Serialization;
using System;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class LabelObject : GeneralObject, ITransform, ITranslate, IScale, IBrush
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object toolTip;

        [DataMember]
        public override object ToolTip
        {
            get => this.toolTip;

            set
            {
                // The static object.Equals compares by value when the tooltip type overrides
                // Equals, so an equal replacement raises no notification.
                if (Equals(this.toolTip, value))
                {
                    return;
                }

                this.toolTip = value;
                this.OnPropertyChanged("ToolTip");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string backgroundColor;

        [DataMember]
        public string BackgroundColor
        {
            get => this.backgroundColor;

            set
            {
                // Colours are compared as raw strings, so two spellings of the same colour still
                // count as a change.
                if (string.Equals(this.backgroundColor, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.backgroundColor = value;
                this.OnPropertyChanged("BackgroundColor");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string foregroundColor;

        [DataMember]
        public string ForegroundColor
        {
            get => this.foregroundColor;

            set
            {
                if (string.Equals(this.foregroundColor, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.foregroundColor = value;
                this.OnPropertyChanged("ForegroundColor");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int fontSize;

        /// <summary>
        /// Unlike the faceplate's FontSize, this one has no lower bound, so zero or negative sizes
        /// are stored as given.
        /// </summary>
        [DataMember]
        public int FontSize
        {
            get => this.fontSize;

            set
            {
                if (this.fontSize == value)
                {
                    return;
                }

                this.fontSize = value;
                this.OnPropertyChanged("FontSize");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string labelValue;

        [DataMember]
        public string Value
        {
            get => this.labelValue;

            set
            {
                if (string.Equals(this.labelValue, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.labelValue = value;
                this.OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// The defaults go through the setters and raise notifications. The text is Strings.Label
        /// wrapped in square brackets.
        /// </summary>
        public LabelObject()
        {
            this.Value = $"[{Strings.Label}]";
            this.BackgroundColor = "#00000000";
            this.ForegroundColor = "#000000";
            this.FontSize = 12;
        }
    }
}
