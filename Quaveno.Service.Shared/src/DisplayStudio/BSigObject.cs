/*
 * Models a display element for one binary signal that a renderer binds to. It has serialized
 * editor settings for view flags, size, graphic type, function type, font and on/off texts, plus
 * derived read-only properties computed on every read from those fields and from the live status
 * object. Each setter skips unchanged values, then raises change notifications for itself and for
 * every derived property that depends on it, so bound views re-read them. Grid row and column
 * sizes and the mouse-recorder rectangle are recomputed by GetGridSettings whenever a grid
 * property is read. Clone copies the settings through the public setters onto a freshly
 * constructed instance.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;


namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Only members marked DataMember are serialized; the derived properties hidden from the editor
    /// with AutoGenerateField = false are rebuilt from those fields and the status objects when
    /// read.
    /// </summary>
    [DataContract]
    public class BSigObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {

        /// <summary>
        /// This connection indicates if the logic connection from the Object database is correct (Status > 0). Then the display should contain nothing.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // True only when Status is a BSigIn_Status whose StatusNr is zero or more; a null
            // Status, any other status type, or a StatusNr such as -1 yields false.
            get
            {
                var bSigIn = Status as BSigIn_Status;
                if (bSigIn == null) return false;
                if (bSigIn.StatusNr < 0) 
                    return false;
                else 
                    return true;
            }
        }

        #region PROPERTIES                           

        //-- View --------------------------------------------------
        private bool showManualMode = true;
        [DataMember]
        [Display(GroupName = "View", Order = 5, Name = "Show manual mode")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get => showManualMode;
            set
            {
                // The equality guard means assigning the current value raises no notification.
                if (showManualMode == value) return;
                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }


        private bool showAutoMode = true;
        [DataMember]
        [Display(GroupName = "View", Order = 6, Name = "Show auto mode")]
        [DefaultValue(true)]
        public bool ShowAutoMode
        {
            get => showAutoMode;
            set
            {
                if (showAutoMode == value) return;
                showAutoMode = value;
                OnPropertyChanged("ShowAutoMode");
            }
        }



        private bool highlightManualMode = true;
        [DataMember]
        [Display(GroupName = "View", Order = 7, Name = "Highlight manual mode")]
        [DefaultValue(true)]
        public bool HighlightManualMode
        {
            get => highlightManualMode;
            set
            {
                if (highlightManualMode == value) return;
                highlightManualMode = value;
                // ShowHighlightManualMode is computed from this flag, so it is notified as well,
                // letting the renderer refresh the background right away.
                OnPropertyChanged("ShowHighlightManualMode");
                OnPropertyChanged("HighlightManualMode");
            }
        }

        /// <summary>
        /// The property is used in renderer. The renderer dynamically shows the background depending on the  value.  
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowHighlightManualMode
        {
            get
            {
                // All three conditions must hold: HmiStatus is a BSigIn_Status, its Man flag is
                // set, and highlighting is enabled; with no status yet the result is false. This
                // reads HmiStatus, while Connection reads Status.
                if (HmiStatus != null && HmiStatus is BSigIn_Status)
                {
                    if ((HmiStatus as BSigIn_Status).Man && highlightManualMode)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }


        //-- Size --------------------------------------------------

        int sizeW = 70;
        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get => sizeW;
            set
            {
                if (sizeW == value) return;
                sizeW = value;
                // The grid dimensions are derived from sizeW in GetGridSettings, so they are
                // announced along with SizeW itself.
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");

                OnPropertyChanged("SizeW");

                // Widths under 32 are raised to 32 after the first round of notifications, and the
                // notifications are repeated so bound views end on the clamped value; setting 20
                // stores 20, notifies, then stores 32 and notifies again.
                if (sizeW < 32)
                {
                    sizeW = 32;
                    OnPropertyChanged("GridRow0_Heigth");
                    OnPropertyChanged("GridRow1_Heigth");
                    OnPropertyChanged("GridRow2_Heigth");
                    OnPropertyChanged("GridRow3_Heigth");
                    OnPropertyChanged("GridRow4_Heigth");
                    OnPropertyChanged("GridColumn1_Width");
                    OnPropertyChanged("SizeW");
                }
                // The base element's Width receives the clamped value, so it always matches sizeW
                // after a change.
                Width = sizeW;
            }
        }

        int sizeH = 80;
        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get => sizeH;
            set
            {
                if (sizeH == value) return;
                sizeH = value;
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");
                OnPropertyChanged("SizeH");

                // Same clamp as SizeW: any height below 32 ends as 32, with notifications raised
                // for both the requested and the clamped value.
                if (sizeH < 32)
                {
                    sizeH = 32;
                    OnPropertyChanged("GridRow0_Heigth");
                    OnPropertyChanged("GridRow1_Heigth");
                    OnPropertyChanged("GridRow2_Heigth");
                    OnPropertyChanged("GridRow3_Heigth");
                    OnPropertyChanged("GridRow4_Heigth");
                    OnPropertyChanged("GridColumn1_Width");
                    OnPropertyChanged("SizeH");
                }
                // Height on the base element follows the clamped sizeH.
                Height = sizeH;
            }
        }

        //-- Style --------------------------------------------------

        BSigGraphicType graphicType = BSigGraphicType.Led;

        [DataMember]
        [Display(GroupName = "Style", Order = 20, Name = "Graphic type")]
        [DefaultValue(BSigGraphicType.Led)]
        public BSigGraphicType GraphicType
        {
            get => graphicType;
            set
            {
                if (graphicType == value)
                    return;
                graphicType = value;

                // GType, every Show flag and the grid sizes are all derived from graphicType, so
                // each is notified before GraphicType itself.
                OnPropertyChanged("GType");
                OnPropertyChanged("ShowLed");
                OnPropertyChanged("ShowButton");
                OnPropertyChanged("ShowSwitch");
                OnPropertyChanged("ShowPBox");
                OnPropertyChanged("ShowTBox");
                OnPropertyChanged("ShowLedandText");
                OnPropertyChanged("ShowText");
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");

                OnPropertyChanged("GraphicType");
            }
        }

        [Display(AutoGenerateField = false)]
        public int GType
        {
            get
            {
                // Gives the renderer a numeric code for the current graphic type.
                return GetGraphicType(graphicType);
            }
        }


        private int GetGraphicType(BSigGraphicType graphicType)
        {
            switch (graphicType)
            {
                case BSigGraphicType.Led:
                    return 1;
                case BSigGraphicType.Button:
                    return 2;
                case BSigGraphicType.Switch:
                    return 3;
                case BSigGraphicType.PBox:
                    return 4;
                case BSigGraphicType.TBox:
                    return 5;
                // LedandText, Text and any other unlisted value all map to 1, the same code as
                // Led.
                default:
                    return 1;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowLed
        {
            get
            {
                // Each Show flag tests for a single graphic type; the GraphicType setter notifies
                // all of them together.
                if (graphicType == BSigGraphicType.Led) return true;
                else
                    return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowButton
        {
            get
            {
                if (graphicType == BSigGraphicType.Button) return true; else return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowSwitch
        {
            get
            {
                if (graphicType == BSigGraphicType.Switch) return true; else return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowPBox
        {
            get
            {
                if (graphicType == BSigGraphicType.PBox) return true; else return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowTBox
        {
            get
            {
                if (graphicType == BSigGraphicType.TBox) return true; else return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowLedandText
        {
            get
            {
                if (graphicType == BSigGraphicType.LedandText) return true; else return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowText
        {
            get
            {
                if (graphicType == BSigGraphicType.Text) return true; else return false;
            }
        }


        BSigFunctionType functionType = BSigFunctionType.Output;
        [DataMember]
        [Display(GroupName = "Style", Order = 21, Name = "Function type")]
        [DefaultValue(BSigFunctionType.Input)]
        public BSigFunctionType FunctionType
        {
            get => functionType;
            set
            {
                // No derived property reads functionType, so only its own name is notified.
                if (functionType == value) return;
                functionType = value;
                OnPropertyChanged("FunctionType");
            }
        }


        //-- Font --------------------------------------------------

        int fontSize = 14;
        [DataMember]
        [Display(GroupName = "Font", Order = 30, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSize
        {
            get => fontSize;
            set
            {
                if (fontSize == value)
                    return;

                fontSize = value;
                OnPropertyChanged("FontSize");
                // Sizes below 8 are raised to 8 with a second notification, so setting 5 ends with
                // FontSize at 8.
                if (fontSize < 8)
                {
                    fontSize = 8;
                    OnPropertyChanged("FontSize");
                }
            }
        }

        FontWeight fontweight = FontWeight.Normal;
        [DataMember]
        [Display(GroupName = "Font", Order = 31, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // Reading the weight also refreshes Font_Weight from the enum, which raises
                // Font_Weight's notification the first time it differs.
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight == value) return;
                fontweight = value;
                OnPropertyChanged("Fontweight");
                // Font_Weight holds the enum's name as a string, updated after the enum changes.
                Font_Weight = fontweight.ToString();
            }
        }



        /// <summary>
        /// Starts empty, so it only carries a weight name once Fontweight has been read or set.
        /// </summary>
        string font_Weight = "";
        [Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return font_Weight;
            }
            set
            {
                if (string.Equals(font_Weight, value,
                        StringComparison.Ordinal))
                    return;
                font_Weight = value;
                OnPropertyChanged("Font_Weight");
            }
        }




        //-- Text --------------------------------------------------

        string textOff = "";
        [DataMember]
        [Display(GroupName = "Text", Order = 40, Name = "Text (off)")]
        [DefaultValue("off")]
        public string TextOff
        {
            get => textOff;
            set
            {
                // The comparison is ordinal and case-sensitive, so changing "on" to "On" counts as
                // a change and notifies.
                if (string.Equals(textOff, value,
                        StringComparison.Ordinal))
                    return;
                textOff = value;
                // OutputText shows one of the two texts, so it is refreshed whenever either text
                // changes.
                OnPropertyChanged("OutputText");
                OnPropertyChanged("TextOff");
            }
        }

        string textOn = "";
        [DataMember]
        [Display(GroupName = "Text", Order = 41, Name = "Text (on)")]
        [DefaultValue("on")]
        public string TextOn
        {
            get => textOn;
            set
            {
                if (string.Equals(textOn, value,
                        StringComparison.Ordinal))
                    return;
                textOn = value;
                OnPropertyChanged("OutputText");
                OnPropertyChanged("TextOn");
            }
        }



        [Display(AutoGenerateField = false)]
        public string OutputText
        {
            get
            {
                // This text remains whenever HmiStatus is null or not a BSigIn_Status.
                string s = "No connection";

                if (HmiStatus != null && HmiStatus is BSigIn_Status)
                {
                    // The status flag oBSig picks the text: set gives TextOn, clear gives TextOff.
                    if ((HmiStatus as BSigIn_Status).oBSig)
                    {
                        s = TextOn;
                    }
                    else
                    {
                        s = TextOff;
                    }
                }
                return s;
            }
        }


        #endregion
        //_________________________________________________________________________________


        int gridRow0_Heigth = 15;
        /// <summary>
        /// Cached results of the last GetGridSettings run; the grid getters overwrite them before
        /// returning any value.
        /// </summary>
        int gridRow1_Heigth = 16;
        int gridRow2_Heigth = 16;
        int gridRow3_Heigth = 16;
        int gridRow4_Heigth = 16;
        int gridColumn1_Width = 16;

        /// <summary>
        /// Starts from fixed defaults on every call, so values computed earlier for Button or PBox
        /// do not linger after the type changes back to Led. Row 2 and column 1 then depend on
        /// graphic type and size, and the mouse-recorder rectangle is reset to cover the whole
        /// element.
        /// </summary>
        void GetGridSettings()
        {
            gridRow0_Heigth = 15;
            gridRow1_Heigth = 16;
            gridRow2_Heigth = 16;
            gridRow3_Heigth = 16;
            gridColumn1_Width = 16;

            //preset for Led (for the mouse recorder)
            xMouseRec = 0; yMouseRec = 0; hMouseRec = sizeH; wMouseRec = sizeW;
            // Led, Switch, TBox, LedandText and Text keep the default grid sizes and the full-size
            // mouse rectangle.
            switch (graphicType)
            {
                case BSigGraphicType.Led:
                    break;

                case BSigGraphicType.PBox:
                    // Both values are computed from the width; with the default width 70 the
                    // column and row 2 each get 70 - 32 - 10 = 28.
                    gridColumn1_Width = sizeW - 32 - 10;
                    gridRow2_Heigth = sizeW - 32 - 10;
                    break;

                case BSigGraphicType.Button:
                    // With the defaults 80 by 70, row 2 gets 80 - 15 - 16 - 16 - 10 = 23 and
                    // column 1 gets 70 - 42 = 28, so the mouse rectangle starts at 21, 36 and is
                    // 28 wide and 23 high.
                    gridRow2_Heigth = sizeH - gridRow0_Heigth - gridRow1_Heigth - gridRow3_Heigth - 10;
                    gridColumn1_Width = sizeW - 32 - 10;
                    xMouseRec = 21; yMouseRec = 36; hMouseRec = gridRow2_Heigth; wMouseRec = gridColumn1_Width;
                    break;

            }
        }

        [Display(AutoGenerateField = false)]
        public int GridRow0_Heigth
        {
            get
            {
                // Every grid getter runs GetGridSettings first, so its value always follows the
                // current size and graphic type; as a side effect the call also refreshes the
                // mouse-recorder fields.
                GetGridSettings();
                return gridRow0_Heigth;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridRow1_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow1_Heigth;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridRow2_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow2_Heigth;
            }
        }


        [Display(AutoGenerateField = false)]
        public int GridRow3_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow3_Heigth;
            }
        }


        [Display(AutoGenerateField = false)]
        public int GridRow4_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow4_Heigth;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridColumn1_Width
        {
            get
            {
                GetGridSettings();
                return gridColumn1_Width;
            }
        }




        //_________________________________________________________________________________

        public BSigObject() : base()
        {

            // These values equal the field initialisers, so the GraphicType, FunctionType and
            // FontSize setters return at their equality checks and raise no notifications.
            GraphicType = BSigGraphicType.Led;
            FunctionType = BSigFunctionType.Output;
            // Height and Width are set directly to match the initial sizeH and sizeW of 80 and 70,
            // because the size setters are not run here.
            Height = 80;
            Width = 70;
            FontSize = 14; 

            // Each new instance gets its own Faceplate; Clone replaces it with a copy of the
            // source's Data.
            Data = new Faceplate();
        }


        //------------------
        // clone method

        public object Clone()
        {
            // The view, size, style, font and text settings are carried over, and the copy gets its
            // own copy of Data.
            return new BSigObject()
            {
                Data = CopyOfData(),
                ShowManualMode = this.ShowManualMode,
                ShowAutoMode = this.ShowAutoMode,
                HighlightManualMode = this.HighlightManualMode,
                SizeW = this.SizeW,
                SizeH = this.SizeH,
                GraphicType = this.GraphicType,
                FunctionType = this.FunctionType,
                FontSize = this.FontSize,
                Fontweight = this.Fontweight,
                TextOff = this.TextOff,
                TextOn = this.TextOn
            };
        }
    }

}
