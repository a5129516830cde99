/*
 * Models a four-input logic block on a process display: size, font, caption, per-input labels and
 * per-input link strings are stored as data members and shown in a property editor grouped by the
 * Display attributes. Each setter returns early on an equal value, stores the new one and raises
 * OnPropertyChanged. The size and font setters then clamp to a minimum, and the size setters push
 * the result into the base Width and Height. Live state comes from HmiStatus: Connection becomes
 * true once any status is attached, and Out reads that status as a Logic8In_Status and applies its
 * TrueIsGood polarity. The constructor applies the map defaults through the clamping setters and
 * attaches a new Faceplate, so ViewText can fall back to its BlockName.
 */
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Only members marked DataMember take part in the data contract; Connection, Font_Weight,
    /// GridRow1_Heigth and Out are derived and stay out of it.
    /// </summary>
    [DataContract]
    public class Logic4InObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // Depends only on HmiStatus being non-null; the status type and its values are not
            // inspected, so a status of any type turns this on.
            get
            {
                // to draw interlock lines, because we are not selecting faceplate objects 
                if (this.HmiStatus != null)
                    return true;

                return false;
            }
        }

        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get
            {
                return this.sizeW;
            }
            // The equality check compares the raw value before clamping, so assigning the current
            // width returns without touching Width.
            set
            {
                if (this.sizeW == value)
                    return;

                this.sizeW = value;
                this.OnPropertyChanged("SizeW");
                // A value under 32 is stored and announced, then raised to 32 and announced again.
                // Setting 20 gives two notifications, for 20 and then 32, and Width ends at 32.
                if (this.sizeW < 32)
                {
                    this.sizeW = 32;
                    this.OnPropertyChanged("SizeW");
                }
                // Width is assigned after the clamp, so this setter never passes a width under 32
                // to the base element.
                this.Width = sizeW;
            }
        }

        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get
            {
                return this.sizeH;
            }
            set
            {
                if (this.sizeH == value)
                    return;

                this.sizeH = value;
                // GridRow1_Heigth is computed from SizeH, so it is announced here for bindings to
                // re-read it; the same pair is raised again if the clamp below applies.
                this.OnPropertyChanged("GridRow1_Heigth");
                this.OnPropertyChanged("SizeH");
                // Same 32 floor as the width; setting 10 stores 32 and makes GridRow1_Heigth 22.
                if (this.sizeH < 32)
                {
                    this.sizeH = 32;
                    this.OnPropertyChanged("GridRow1_Heigth");
                    this.OnPropertyChanged("SizeH");
                }
                this.Height = sizeH;
            }
        }


        [DataMember]
        [Display(GroupName = "Font", Order = 20, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSize
        {
            get
            {
                return this.fontSize;
            }
            set
            {
                if (this.fontSize == value)
                    return;

                this.fontSize = value;
                this.OnPropertyChanged("FontSize");
                // There is no upper bound. A size of 6 is first announced as 6, then clamped to 8
                // and announced again.
                if (this.fontSize < 8)
                {
                    this.fontSize = 8;
                    this.OnPropertyChanged("FontSize");
                }
            }
        }

        [DataMember]
        [Display(GroupName = "Font", Order = 21, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            // Reading the weight also refreshes Font_Weight, so the first read after construction
            // changes it from "" to the enum name and raises a Font_Weight notification during a
            // get.
            get
            {
                this.Font_Weight = fontweight.ToString();
                return this.fontweight;
            }
            set
            {
                if (this.fontweight == value)
                    return;

                this.fontweight = value;
                this.OnPropertyChanged("Fontweight");
                // Font_Weight mirrors the enum member name, so FontWeight.Normal gives "Normal".
                this.Font_Weight = fontweight.ToString();
            }
        }

 
        private int sizeW = 135;
        private int sizeH = 50;
        private int fontSize = 14;
        private FontWeight fontweight = FontWeight.Normal;
        /// <summary>
        /// Stays empty until Fontweight is read or set, because nothing else fills it.
        /// </summary>
        private string font_Weight = "";



        /// <summary>
        /// Hidden from the generated editor. Its setter accepts any string and does not change
        /// Fontweight, so the two can differ until Fontweight is next read.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return this.font_Weight;
            }
            set
            {
                if (String.Equals(this.font_Weight, value, StringComparison.Ordinal))
                    return;

                this.font_Weight = value;
                this.OnPropertyChanged("Font_Weight");
            }
        }

        // Name of block
        private string viewText = "";

        [DataMember]
        [Display(GroupName = "Text", Order = 30, Name = "Text")]
        public string ViewText
        {
            // A null or empty stored text falls back to the block name from Data, or to "" when
            // Data is null, so assigning "" restores the fallback instead of a blank caption.
            get
            {
                if ((viewText == null) || (viewText.Length == 0))
                {
                    if (Data != null)
                        return Data.BlockName;
                    else
                        return "";
                }
                else
                {
                    return viewText;
                }
            }
            set
            {
                // Ordinal comparison is case-sensitive, so changing only the letter case still
                // counts as a change and raises ViewText.
                if (String.Equals(this.viewText, value, StringComparison.Ordinal))
                    return;

                this.viewText = value;
                this.OnPropertyChanged("ViewText");
            }
        }

        // Name of Input 1
        [DataMember]
        [Display(GroupName = "Text", Order = 31, Name = "Input 1")]
        public string TextInput1
        {
            get { return textInput1; }
            set
            {
                // Null is stored as given; the getter returns it unchanged, with no fallback
                // unlike ViewText.
                if (String.Equals(this.textInput1, value, StringComparison.Ordinal))
                    return;

                this.textInput1 = value;
                this.OnPropertyChanged("TextInput1");
            }
        }

        // Name of Input 2
        [DataMember]
        [Display(GroupName = "Text", Order = 32, Name = "Input 2")]
        public string TextInput2
        {
            get { return textInput2; }
            set
            {
                if (String.Equals(this.textInput2, value, StringComparison.Ordinal))
                    return;

                this.textInput2 = value;
                this.OnPropertyChanged("TextInput2");
            }
        }


        // Name of Input 3
        [DataMember]
        [Display(GroupName = "Text", Order = 33, Name = "Input 3")]
        public string TextInput3
        {
            get { return textInput3; }
            set
            {
                if (String.Equals(this.textInput3, value, StringComparison.Ordinal))
                    return;

                this.textInput3 = value;
                this.OnPropertyChanged("TextInput3");
            }
        }


        // Name of Input 4
        [DataMember]
        [Display(GroupName = "Text", Order = 34, Name = "Input 4")]
        public string TextInput4
        {
            get { return textInput4; }
            set
            {
                if (String.Equals(this.textInput4, value, StringComparison.Ordinal))
                    return;

                this.textInput4 = value;
                this.OnPropertyChanged("TextInput4");
            }
        }


        private string textInput1 = "Input 1";
        private string textInput2 = "Input 2";
        private string textInput3 = "Input 3";
        private string textInput4 = "Input 4";


        // Link to block Input 1
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Input 1")]
        public string Link_Input1
        {
            get { return linkBlockIDStr1; }
            set
            {
                // check if I am changing the name
                if (String.Equals(this.linkBlockIDStr1, value, StringComparison.Ordinal))
                    return;

                // The link is stored exactly as typed; no lookup of the named block happens here.
                this.linkBlockIDStr1 = value;
                this.OnPropertyChanged("Link_Input1");
            }
        }

        // Link to block Input 2
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Input 2")]
        public string Link_Input2
        {
            get { return linkBlockIDStr2; }
            set
            {
                // check if I am changing the name
                if (String.Equals(this.linkBlockIDStr2, value, StringComparison.Ordinal))
                    return;

                this.linkBlockIDStr2 = value;
                this.OnPropertyChanged("Link_Input2");
            }
        }

        // Link to block Input 3
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Input 3")]
        public string Link_Input3
        {
            get { return linkBlockIDStr3; }
            set
            {
                // check if I am changing the name
                if (String.Equals(this.linkBlockIDStr3, value, StringComparison.Ordinal))
                    return;

                this.linkBlockIDStr3 = value;
                this.OnPropertyChanged("Link_Input3");
            }
        }

        // Link to block Input 4
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Input 4")]
        public string Link_Input4
        {
            get { return linkBlockIDStr4; }
            set
            {
                // check if I am changing the name
                if (String.Equals(this.linkBlockIDStr4, value, StringComparison.Ordinal))
                    return;

                this.linkBlockIDStr4 = value;
                this.OnPropertyChanged("Link_Input4");
            }
        }




        /// <summary>
        /// The constructor resets these links to "" as well.
        /// </summary>
        private string linkBlockIDStr1 = "";
        private string linkBlockIDStr2 = "";
        private string linkBlockIDStr3 = "";
        private string linkBlockIDStr4 = "";


        /// <summary>
        /// Only a cache, overwritten on every read of GridRow1_Heigth, so the initial 20 is never
        /// returned.
        /// </summary>
        private int gridRow1_Heigth = 20;
        [Display(AutoGenerateField = false)]
        public int GridRow1_Heigth
        {
            get
            {
                // The row tracks the block height less 10: the constructor's SizeH of 34 gives 24,
                // and the 32 floor gives at least 22.
                this.gridRow1_Heigth = this.SizeH - 10;
                return this.gridRow1_Heigth;

            }
        }


        /// <summary>
        /// Recomputed on every read. It is false when there is no status or when the status is of
        /// another type than Logic8In_Status.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool Out
        {
            get
            {
                bool result = false;
                if (HmiStatus != null && HmiStatus is Logic8In_Status)
                {
                    // invert out if the TrueIsGood
                    if ((HmiStatus as Logic8In_Status).TrueIsGood == false)
                        result = !(HmiStatus as Logic8In_Status).Out;
                    else
                        result = (HmiStatus as Logic8In_Status).Out;

                }
                // With TrueIsGood false, a raw Out of true yields false and false yields true;
                // with TrueIsGood true the raw value passes through.
                return result;
            }
        }


        /// <summary>
        /// Field initializers run first (135 by 50, font 14). The setters below then replace them
        /// with 120 by 34 and font 10, each raising notifications and updating Width and Height.
        /// </summary>
        public Logic4InObject()
        {
            this.Visible = true;

            // I/O
            this.textInput1 = "Input 1";
            this.textInput2 = "Input 2";
            this.textInput3 = "Input 3";
            this.textInput4 = "Input 4";

            // links
            this.linkBlockIDStr1 = "";
            this.linkBlockIDStr2 = "";
            this.linkBlockIDStr3 = "";
            this.linkBlockIDStr4 = "";


            // Map settings
            this.SizeH = 34;
            this.SizeW = 120;
            this.FontSize = 10;


            // The size setters skip Width and Height when the value is unchanged, so these
            // assignments keep the base size in step in every case.
            this.Height = this.SizeH;
            this.Width = this.SizeW;
            // A fresh Faceplate makes Data non-null, so ViewText shows its BlockName until a
            // caption is entered.
            this.Data = new Faceplate();
            
        }

        /// <summary>
        /// The copy receives this object's Data and otherwise keeps the constructor defaults; size,
        /// font, captions and links of this instance are not copied.
        /// </summary>
        public object Clone()
        {
            return new Logic4InObject() { Data = this.Data };
        }

    }


}
