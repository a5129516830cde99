using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Permissions;
using System.Security.Policy;
using System.Xml.Xsl;
using System.Xml.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;


namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// ProcessDisplay Logic4InObject
    /// </summary>
    [DataContract]
    public class Logic4InObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Private Properties
        private int sizeW = 135;
        private int sizeH = 50;
            

        private int fontSize = 14;
        private FontWeight fontweight = FontWeight.Normal;

        

        
        private string font_Weight = "";

            
        private string viewText = "";
        private string textInput1 = "Input 1";
        private string textInput2 = "Input 2";
        private string textInput3 = "Input 3";
        private string textInput4 = "Input 4";
        private string linkBlockIDStr1 = "";
        private string linkBlockIDStr2 = "";
        private string linkBlockIDStr3 = "";
        private string linkBlockIDStr4 = "";
        private int gridRow1_Heigth = 20;
        #endregion
        #region Constructor
        /// <summary>
        /// DataType: Logic4InObject<br />
        /// Logic4InObject is Supported Interface IClone<br />
        /// Logic4InObject is Supported Interface IScale<br />
        /// Logic4InObject is Supported Interface ITranslate<br />
        /// Logic4InObject is Supported Interface ITransform<br />
        /// </summary>
        public Logic4InObject()
            :base()
        {
            // The 135 and 50 field initialisers are replaced below, so a new block starts at 120
            // by 34 with font size 10.
            Visible = true;

            textInput1 = "Input 1";
            textInput2 = "Input 2";
            textInput3 = "Input 3";
            textInput4 = "Input 4";
            linkBlockIDStr1 = "";
            linkBlockIDStr2 = "";
            linkBlockIDStr3 = "";
            linkBlockIDStr4 = "";
            // SizeH is set before SizeW and both go through their setters, so the lower limit of
            // 32 applies and the base Width and Height follow the new values.
            this.SizeH = 34;
            this.SizeW = 120;
            this.FontSize = 10;
            // The setters already copy SizeH and SizeW to Height and Width when the value changes;
            // these two lines keep the base size right if a value was equal to the field default
            // and the setter returned early.
            this.Height = SizeH;
            this.Width = SizeW;
            // Each block gets its own empty Faceplate, so ViewText and Out read a non-null Data
            // until something replaces it.
            this.Data = new Faceplate();
        }

        #endregion

        #region Define Properties
        /// <summary>
        /// Property: Connection<br />
        /// True when a status is available
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // The state depends only on whether a status object is attached, not on what type
                // it is or what it holds.
                return HmiStatus != null;
            }
        }

        /// <summary>
        /// Property: SizeW<br />
        /// Range Display:Size<br />
        ///  Item-No:10<br />
        /// Common Values: Width
        /// </summary>
        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get
            {
                return sizeW;
            }
            set
            {
                // A repeated value does nothing, so the editor is not notified and Width is not
                // written again.
                if (sizeW != value)
                {
                    sizeW = value;

                    // A value below 32 raises two notifications, first with the raw value and then
                    // with 32, so listeners briefly see the value under the limit. Example: 20
                    // gives a SizeW notification at 20, then one at 32.
                    OnPropertyChanged("SizeW");

                    if (sizeW < 32)
                    {
                        // 32 is the smallest width kept; zero and negative values also end up as
                        // 32.
                        sizeW = 32;
                        OnPropertyChanged("SizeW");
                    }

                    // Ensure shape properties are updated accordingly
                    Width = sizeW;
                }
            }
        }        
        /// <summary>
        /// Property: SizeH<br />
        /// Range Display:Size<br />
        ///  Item-No:11<br />
        /// Common Values: Height
        /// </summary>
        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get
            {
                return sizeH;
            }
            set
            {
                if (sizeH != value)
                {
                    sizeH = value;
                    // GridRow1_Heigth is worked out from SizeH, so its listeners are told whenever
                    // the height changes.
                    OnPropertyChanged("GridRow1_Heigth");
                    OnPropertyChanged("SizeH");

                    if (sizeH < 32)
                    {
                        sizeH = 32;
                        // After clamping to 32 both notifications are sent again so that the row
                        // height is read as 22, not as the raw value minus 10.
                        OnPropertyChanged("GridRow1_Heigth");
                        OnPropertyChanged("SizeH");
                    }

                    // Ensure shape properties are updated accordingly
                    Height = sizeH;
                }
            }
        }
        
        
                        
        /// <summary>
        /// Property: FontSize<br />
        /// Range Display:Font<br />
        ///  Item-No:20<br />
        /// Common Values: Font size
        /// </summary>

        [DataMember]
        [Display(GroupName = "Font", Order = 20, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSize
        {
            get
            {
                return fontSize;
            }
            set
            {
                if (fontSize != value)
                {
                    fontSize = value;
                    OnPropertyChanged("FontSize");

                    // 8 is the smallest font size kept, and it is applied after the first
                    // notification, as with the size limits.
                    if (fontSize < 8)
                    {
                        fontSize = 8;
                        OnPropertyChanged("FontSize");
                    }

                }
            }

        }
        


        /// <summary>
        /// Property: Fontweight<br />
        /// Range Display:Font<br />
        ///  Item-No:21<br />
        /// Common Values: Weight
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font", Order = 21, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // Reading the weight also brings the string copy up to date. The getter therefore
                // has a side effect, and it can raise Font_Weight during serialisation or binding.
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight != value)
                {
                    fontweight = value;

                    OnPropertyChanged("Fontweight");
                    // The enum change is reported before the string copy is updated, so a listener
                    // reading Font_Weight inside the Fontweight notification still gets the old
                    // name.
                    Font_Weight = fontweight.ToString();

                }
            }

        }

        /// <summary>
        /// Property: Font_Weight<br />
        /// Range Display:Font<br />
        ///  Item-No:1<br />
        /// Common Values: 
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return font_Weight;
            }
            set
            {
                // The string comparison is ordinal, so a change of upper or lower case counts as a
                // change and is reported.
                if (!string.Equals(font_Weight, value, StringComparison.Ordinal))
                {
                    font_Weight = value;

                    OnPropertyChanged("Font_Weight");
                }
            }
        }

        /// <summary>
        /// Property: ViewText<br />
        /// Range Display:Text<br />
        ///  Item-No:30<br />
        /// Common Values: Text
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 30, Name = "Text")]
        public string ViewText
        {
            get
            {
                // An empty or null text falls back to the block name of Data, and to "" when Data
                // is null. Setting the text to "" therefore shows the block name, not a blank.
                if (viewText == null || viewText == "")
                    return Data != null ? Data.BlockName : "";

                return viewText;
            }
            set
            {
                // Only the stored text is compared, so going from "" to null raises a notification
                // even though the displayed value may stay the same.
                if (!string.Equals(viewText, value, StringComparison.Ordinal))
                {
                    viewText = value;

                    OnPropertyChanged("ViewText");

                }
            }
        }
                
        /// <summary>
        /// Property: TextInput1<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Text<br />
        ///  Item-No:31<br />
        /// Common Values: Input 1
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 31, Name = "Input 1")]
        public string TextInput1
        {
            get
            {
                return textInput1;
            }
            set
            {
                if (!string.Equals(textInput1, value, StringComparison.Ordinal))
                {
                    textInput1 = value;

                    OnPropertyChanged("TextInput1");
                }

            }

        }

        /// <summary>
        /// Property: TextInput2<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Text<br />
        ///  Item-No:32<br />
        /// Common Values: Input 2
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 32, Name = "Input 2")]
        public string TextInput2
        {
            get
            {
                return textInput2;
            }
            set
            {
                if (!string.Equals(textInput2, value, StringComparison.Ordinal))
                {
                    textInput2 = value;

                    OnPropertyChanged("TextInput2");
                }

            }

        }

        /// <summary>
        /// Property: TextInput3<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Text<br />
        ///  Item-No:33<br />
        /// Common Values: Input 3
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 33, Name = "Input 3")]
        public string TextInput3
        {
            get
            {
                return textInput3;
            }
            set
            {
                if (!string.Equals(textInput3, value, StringComparison.Ordinal))
                {
                    textInput3 = value;

                    OnPropertyChanged("TextInput3");
                }

            }

        }

        /// <summary>
        /// Property: TextInput4<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Text<br />
        ///  Item-No:34<br />
        /// Common Values: Input 4
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 34, Name = "Input 4")]
        public string TextInput4
        {
            get
            {
                return textInput4;
            }
            set
            {
                if (!string.Equals(textInput4, value, StringComparison.Ordinal))
                {
                    textInput4 = value;

                    OnPropertyChanged("TextInput4");
                }

            }

        }

        /// <summary>
        /// Property: Link_Input1<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Interlock: Link to block<br />
        ///  Item-No:40<br />
        /// Common Values: Input 1
        /// </summary>
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Input 1")]
        public string Link_Input1
        {
            get
            {
                return linkBlockIDStr1;
            }
            set
            {
                // The link holds the identifier of another block as free text. It is not checked
                // here, and "" means no link.
                if (!string.Equals(linkBlockIDStr1, value, StringComparison.Ordinal))
                {
                    linkBlockIDStr1 = value;

                    OnPropertyChanged("Link_Input1");
                }

            }

        }

        /// <summary>
        /// Property: Link_Input2<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Interlock: Link to block<br />
        ///  Item-No:41<br />
        /// Common Values: Input 2
        /// </summary>
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Input 2")]
        public string Link_Input2
        {
            get
            {
                return linkBlockIDStr2;
            }
            set
            {
                if (!string.Equals(linkBlockIDStr2, value, StringComparison.Ordinal))
                {
                    linkBlockIDStr2 = value;

                    OnPropertyChanged("Link_Input2");
                }

            }

        }

        /// <summary>
        /// Property: Link_Input3<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Interlock: Link to block<br />
        ///  Item-No:42<br />
        /// Common Values: Input 3
        /// </summary>
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Input 3")]
        public string Link_Input3
        {
            get
            {
                return linkBlockIDStr3;
            }
            set
            {
                if (!string.Equals(linkBlockIDStr3, value, StringComparison.Ordinal))
                {
                    linkBlockIDStr3 = value;

                    OnPropertyChanged("Link_Input3");
                }

            }

        }

        /// <summary>
        /// Property: Link_Input4<br />
        /// NOTE:Is used with this FaceplateType: Logic4In<br />
        /// Range Display:Interlock: Link to block<br />
        ///  Item-No:43<br />
        /// Common Values: Input 4
        /// </summary>
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Input 4")]
        public string Link_Input4
        {
            get
            {
                return linkBlockIDStr4;
            }
            set
            {
                if (!string.Equals(linkBlockIDStr4, value, StringComparison.Ordinal))
                {
                    linkBlockIDStr4 = value;

                    OnPropertyChanged("Link_Input4");
                }

            }

        }

        /// <summary>
        /// Property: GridRow1_Heigth<br />
        /// Range Display:<br />
        ///  Item-No:1<br />
        /// Common Values: 
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GridRow1_Heigth
        {
            get
            {
                // The row height is always the current SizeH minus 10, for example 34 gives 24.
                // The field is only a cache of this value and is not serialised.
                gridRow1_Heigth = SizeH - 10;
                return gridRow1_Heigth;
            }

        }

        /// <summary>
        /// Property: Out<br />
        /// Range Display:<br />
        ///  Item-No:1<br />
        /// Common Values: 
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool Out
        {
            get
            {
                // With no status, or a status of another type, the output is false.
                var isPropagating = false;

                // The status is checked for Logic8In_Status, so the 4-input block reads the same
                // status type as the 8-input block.
                if (HmiStatus != null && HmiStatus is Logic8In_Status)
                {
                    // TrueIsGood sets the polarity. When it is false the raw Out is inverted, for
                    // example Out=false with TrueIsGood=false gives true.
                    if (!(HmiStatus as Logic8In_Status).TrueIsGood)
                        isPropagating = !(HmiStatus as Logic8In_Status).Out;
                    else
                        isPropagating = (HmiStatus as Logic8In_Status).Out;
                }

                return isPropagating;
            }
        }
        #endregion
        #region IClone support
        /// <summary>
        /// CloneType: CopyOnlyData<br />
        /// Method support to Clone: Logic4InObject<br />
        /// </summary>
        public object Clone()
        {
            //Only copies data
            return new Logic4InObject()
            {
                Data = this.Data
            };
        }
        #endregion
    }
}
