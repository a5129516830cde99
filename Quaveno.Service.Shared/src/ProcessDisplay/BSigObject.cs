/*
 * Holds the serializable settings and bindable state of a display element that shows a two-state
 * value, in a chosen graphic style, as on or off text. Each setter ignores an unchanged value,
 * stores the new one and raises OnPropertyChanged for itself and for every derived property that
 * reads it, so a bound view refreshes dependent flags and grid sizes together. Live state comes
 * from the inherited Status and HmiStatus, cast to BSigIn_Status; if a status is null or of
 * another type, the derived flags give false and the text gives "No connection". Grid row and
 * column sizes are recomputed from size and graphic type on every read instead of being cached.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.ProcessDisplay;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class BSigObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// True only when the inherited Status is a BSigIn_Status whose StatusNr is zero or more; a
        /// null Status, another status type or a negative number all give false. This reads Status,
        /// while OutputText and ShowHighlightManualMode read HmiStatus.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                var status = Status as Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.BSigIn_Status;
                if (status == null)
                {
                    return false;
                }

                if (status.StatusNr < 0)
                {
                    return false;
                }

                return true;
            }
        }

        #region graphic properties

        bool showManualMode = true;
        /// <summary>
        /// Serialized with the element; the DefaultValue of true matches the field initializer, as
        /// it does for ShowAutoMode and HighlightManualMode below.
        /// </summary>
        [DataMember]
        [Display(GroupName = "View", Order = 5, Name = "Show manual mode")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get { return showManualMode; }
            set
            {
                if (showManualMode == value) return;
                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

        bool showAutoMode = true;
        [DataMember]
        [Display(GroupName = "View", Order = 6, Name = "Show auto mode")]
        [DefaultValue(true)]
        public bool ShowAutoMode
        {
            get { return showAutoMode; }
            set
            {
                if (showAutoMode == value) return;
                showAutoMode = value;
                OnPropertyChanged("ShowAutoMode");
            }
        }

        bool highlightManualMode = true;
        [DataMember]
        [Display(GroupName = "View", Order = 7, Name = "Highlight manual mode")]
        [DefaultValue(true)]
        public bool HighlightManualMode
        {
            get { return highlightManualMode; }
            set
            {
                if (highlightManualMode == value) return;
                highlightManualMode = value;
                // ShowHighlightManualMode is derived from this field, so the view is told to
                // re-read it as well.
                OnPropertyChanged("ShowHighlightManualMode");
                OnPropertyChanged("HighlightManualMode");
            }
        }

        /// <summary>
        /// Needs all three: HmiStatus is a BSigIn_Status, its Man flag is true, and highlighting is
        /// switched on; any other case, including a null HmiStatus, gives false.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowHighlightManualMode
        {
            get
            {
                if (HmiStatus != null && HmiStatus is Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.BSigIn_Status)
                {
                    if ((HmiStatus as Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.BSigIn_Status).Man == true && highlightManualMode == true)
                    {
                        return true;
                    }
                    else { return false; }
                }
                else
                {
                    return false;
                }                
            }
        }


        /// <summary>
        /// Backing width, kept in step with the inherited Width by the setter; 70 matches the Width
        /// the constructor sets.
        /// </summary>
        int sizeW = 70;
        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get { return sizeW; }
            set
            {
                if (sizeW == value) return;
                sizeW = value;
                // The grid properties are recomputed from sizeW by GetGridSettings, so they are
                // announced along with SizeW.
                OnPropertyChanged("GridRow0_Heigth");
                OnPropertyChanged("GridRow1_Heigth");
                OnPropertyChanged("GridRow2_Heigth");
                OnPropertyChanged("GridRow3_Heigth");
                OnPropertyChanged("GridRow4_Heigth");
                OnPropertyChanged("GridColumn1_Width");
                OnPropertyChanged("SizeW");

                // Values below 32 are raised to 32 after the first round of notifications and then
                // announced again, so listeners end up reading 32; for example, setting 20 stores
                // 20, notifies, then stores 32 and notifies again.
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
                // Assigned after the clamp, so the inherited Width set through this path is never
                // below 32.
                Width = sizeW;

                
            }
        }

        /// <summary>
        /// Backing height; works like sizeW, with 80 matching the Height the constructor sets.
        /// </summary>
        int sizeH = 80;
        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get { return sizeH; }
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

                // Same clamp as SizeW: for example, 10 becomes 32 before Height is assigned.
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
                Height = sizeH;
            }
        }

        BSigGraphicType graphicType = BSigGraphicType.Led;
        [DataMember]
        [Display(GroupName = "Style", Order = 20, Name = "Graphic type")]
        [DefaultValue(BSigGraphicType.Led)]
        public BSigGraphicType GraphicType
        {
            get { return graphicType; }
            set
            {
                if (graphicType == value) return;
                graphicType = value;
                // GType, every Show* flag and the grid sizes are derived from graphicType, so all
                // of them are announced before GraphicType itself.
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

        /// <summary>
        /// Numeric form of GraphicType for bindings that switch on a number; see GetGraphicType for
        /// the mapping.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GType
        {
            get
            {
                return GetGraphicType(graphicType);
            }            
        }

        /// <summary>
        /// Led gives 1, Button 2, Switch 3, PBox 4 and TBox 5; the default branch returns 1 for
        /// LedandText, Text or any other value, the same number as Led.
        /// </summary>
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
                default:
                    return 1;
            }
        }

        /// <summary>
        /// This flag and the six below each compare graphicType with a different member, giving the
        /// view one visibility switch per style; none has a setter, and GraphicType announces all
        /// of them.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowLed
        {
            get
            {
                if (graphicType == BSigGraphicType.Led)
                    return true;
                else
                    return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowButton
        {
            get
            {
                if (graphicType == BSigGraphicType.Button)
                    return true;
                else
                    return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowSwitch
        {
            get
            {
                if (graphicType == BSigGraphicType.Switch)
                    return true;
                else
                    return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowPBox
        {
            get
            {
                if (graphicType == BSigGraphicType.PBox)
                    return true;
                else
                    return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowTBox
        {
            get
            {
                if (graphicType == BSigGraphicType.TBox)
                    return true;
                else
                    return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowLedandText
        {
            get
            {
                if (graphicType == BSigGraphicType.LedandText)
                    return true;
                else
                    return false;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool ShowText
        {
            get
            {
                if (graphicType == BSigGraphicType.Text)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Only FunctionType is announced on change, since no property in this class reads
        /// functionType.
        /// </summary>
        BSigFunctionType functionType = BSigFunctionType.Output;
        [DataMember]
        [Display(GroupName = "Style", Order = 21, Name = "Function type")]
        [DefaultValue(BSigFunctionType.Input)]
        public BSigFunctionType FunctionType
        {
            get { return functionType; }
            set
            {
                if (functionType == value) return;
                functionType = value;
                OnPropertyChanged("FunctionType");
            }
        }

        
        /// <summary>
        /// Minimum of 8; as with the sizes, a smaller value is announced first and then replaced.
        /// </summary>
        int fontSize = 14;
        [DataMember]
        [DefaultValue(14)]
        [Display(GroupName = "Font", Order = 30, Name = "Font size")]
        public int FontSize
        {
            get { return fontSize; }
            set
            {
                if (fontSize == value) return;
                fontSize = value;
                OnPropertyChanged("FontSize");
                // For example, setting 6 stores 6, notifies, then stores 8 and notifies again.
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
            // Reading also writes the string mirror Font_Weight, so the mirror catches up on the
            // first read; because Font_Weight ignores an equal string, later reads raise no
            // further notifications.
            get {
                Font_Weight = fontweight.ToString();
                return fontweight; }
            set
            {
                if (fontweight == value) return;
                fontweight = value;
                OnPropertyChanged("Fontweight");
                Font_Weight = fontweight.ToString();
            }
        }

        /// <summary>
        /// String form of Fontweight for bindings that need text; it stays empty until Fontweight
        /// is read or set.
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
                if (string.Equals(font_Weight, value, StringComparison.Ordinal)) return;
                font_Weight = value;
                OnPropertyChanged("Font_Weight");
            }
        }

        string textOff="";
        [DataMember]
        [Display(GroupName = "Text", Order = 40, Name = "Text (off)")]
        [DefaultValue("off")]
        public string TextOff
        {
            get { return textOff; }
            set
            {
                // OutputText may be showing this text right now, so it is announced too; TextOn
                // does the same below.
                if (string.Equals(textOff, value, StringComparison.Ordinal)) return;
                textOff = value;
                OnPropertyChanged("OutputText");
                OnPropertyChanged("TextOff");
            }
        }

        string textOn="";
        [DataMember]
        [Display(GroupName = "Text", Order = 41, Name = "Text (on)")]
        [DefaultValue("on")]
        public string TextOn
        {
            get { return textOn; }
            set
            {
                if (string.Equals(textOn, value, StringComparison.Ordinal)) return;
                textOn = value;
                OnPropertyChanged("OutputText");
                OnPropertyChanged("TextOn");
            }
        }

        /// <summary>
        /// "No connection" when HmiStatus is null or not a BSigIn_Status; otherwise TextOn if its
        /// oBSig flag is true and TextOff if not.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string OutputText
        {
            get
            {
                string outputVal = "No connection";
                if (HmiStatus != null && HmiStatus is Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.BSigIn_Status)
                {
                    if ((HmiStatus as Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.BSigIn_Status).oBSig == true)
                    {
                        outputVal = TextOn;
                    }
                    else
                    {
                        outputVal = TextOff;
                    }
                }
                return outputVal;
            }
        }

        /// <summary>
        /// Called from every grid getter: it first resets rows, column and mouse rectangle to base
        /// values, then adjusts them for PBox and Button only; Led and all other types keep the
        /// base values.
        /// </summary>
        private void GetGridSettings()
        {
            gridRow0_Heigth = 15;
            gridRow1_Heigth = 16;
            gridRow2_Heigth = 16;
            gridRow3_Heigth = 16;
            gridColumn1_Width = 16;
            xMouseRec = 0;
            yMouseRec = 0;
            // By default the mouse rectangle covers the whole element, from (0,0) with the current
            // sizeH and sizeW.
            hMouseRec = sizeH;
            wMouseRec = sizeW;
            switch (graphicType)
            {
                case BSigGraphicType.Led:
                    break;
                case BSigGraphicType.PBox:
                    // Both the column and the middle row are taken from sizeW, so the cell is
                    // square; with the default width 70 each becomes 70 - 32 - 10 = 28.
                    gridColumn1_Width = sizeW - 32 - 10;
                    gridRow2_Heigth = sizeW - 32 - 10;
                    break;
                case BSigGraphicType.Button:
                    // The middle row takes the height the other three rows leave over, minus 10;
                    // with sizeH 80 that is 80 - 15 - 16 - 16 - 10 = 23, and the column is 70 - 42
                    // = 28 for the default width.
                    gridRow2_Heigth = sizeH - gridRow0_Heigth - gridRow1_Heigth - gridRow3_Heigth - 10;
                    gridColumn1_Width = sizeW - 32 - 10;
                    // For Button the mouse rectangle moves to (21,36) and takes the middle cell's
                    // size, 28 wide by 23 high at the default size.
                    xMouseRec = 21;
                    yMouseRec = 36;
                    hMouseRec = gridRow2_Heigth;
                    wMouseRec = gridColumn1_Width;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each grid getter runs GetGridSettings first, so a read always reflects the current size
        /// and graphic type; the fields only hold the result of the last computation.
        /// </summary>
        private int gridRow0_Heigth = 15;
        [Display(AutoGenerateField = false)]
        public int GridRow0_Heigth
        {
            get { GetGridSettings();
                return gridRow0_Heigth; }
        }

        private int gridRow1_Heigth = 16;
        [Display(AutoGenerateField = false)]
        public int GridRow1_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow1_Heigth;
            }        
        }

        private int gridRow2_Heigth = 16;
        [Display(AutoGenerateField = false)]
        public int GridRow2_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow2_Heigth;
            }      
        }

        private int gridRow3_Heigth = 16;
        [Display(AutoGenerateField = false)]
        public int GridRow3_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow3_Heigth;
            }
        }

        /// <summary>
        /// GetGridSettings never writes this field, so GridRow4_Heigth always returns its initial
        /// 16.
        /// </summary>
        private int gridRow4_Heigth = 16;
        [Display(AutoGenerateField = false)]
        public int GridRow4_Heigth
        {
            get
            {
                GetGridSettings();
                return gridRow4_Heigth;
            }
        }

        private int gridColumn1_Width = 16;
        [Display(AutoGenerateField = false)]
        public int GridColumn1_Width
        {
            get
            {
                GetGridSettings();
                return gridColumn1_Width;
            }
        }

        #endregion



        /// <summary>
        /// Values go through the setters, but GraphicType, FunctionType and FontSize equal their
        /// field initializers, so those setters return early without notifying; Height and Width
        /// are set directly to the defaults of sizeH and sizeW. Data starts as a new Faceplate.
        /// </summary>
        public BSigObject()
        {
            GraphicType = BSigGraphicType.Led;
            FunctionType = BSigFunctionType.Output;
            Height = 80;
            Width = 70;
            FontSize = 14;
            Data = new Faceplate();
        }

        /// <summary>
        /// The object initializer runs after the constructor and goes through the setters, so SizeW
        /// and SizeH also set Width and Height on the copy, and Fontweight fills its Font_Weight
        /// mirror.
        /// </summary>
        public object Clone()
        {
            // The copy takes over the size, style, font and text settings, and gets its own copy of Data.
            return new BSigObject()
            {
                ShowManualMode = ShowManualMode,
                ShowAutoMode = ShowAutoMode,
                HighlightManualMode = HighlightManualMode,
                SizeW = SizeW,
                SizeH = SizeH,
                GraphicType = GraphicType,
                FunctionType = FunctionType,
                FontSize = FontSize,
                Fontweight = Fontweight,
                TextOff = TextOff,
                TextOn = TextOn,
                Data = CopyOfData()
            };
        }
    }
}
