/*
 * Holds the settings and display state of a diagnostic faceplate: its size, where its detail panel
 * sits, its font, fifteen recommendation texts, a threshold and a limit on how many
 * recommendations are shown. Setters clamp out-of-range input and raise change notifications for
 * the layout properties that depend on the changed value as well as for themselves. The layout
 * getters call SetGridSettings on every read, which rebuilds cached row, column and connector
 * fields from detailPosition and showDetails. Connection, InfoActive and ShowQBad are worked out
 * from HmiStatus each time they are read. Clone builds its copy through the same setters, so the
 * same clamping applies to it.
 */
using System;
using System.Dynamic;
using Ralronix.Domain.Common.ProcessDisplay.xDCSUnits;

using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProcessDisplay;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Newtonsoft.Json;

    using GalraTec;

    /// <summary>
    /// Under [DataContract], serializers that honour it write only the [DataMember] members. Here
    /// those are SizeW, SizeH, the recommendation texts, Threshold and MaxRecomandations.
    /// ShowDetails, DetailPosition, FontSize and Fontweight are not serialized and fall back to
    /// their constructor values when an object is read back.
    /// </summary>
    [DataContract]
    public class CMSDiagV02Object : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Connection

     
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // Depends only on whether a status object is attached, not on what it contains.
            get
            {
                if (this.HmiStatus != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        #endregion Connection


        #region ShowDetails

        /// <summary>
        /// Read and written directly by SetGridSettings and Clone, which skip the property so they
        /// raise no notification.
        /// </summary>
        private bool showDetails = false;

        [Display(AutoGenerateField = false)]
        [DefaultValue(false)]
        public bool ShowDetails
        {
            // The read also runs SetGridSettings, so reading this refreshes the cached grid and
            // connector fields even when they are not bound.
            get
            {
                this.SetGridSettings();
                return this.showDetails;
            }
            set
            {
                // The dependent layout properties are announced before ShowDetails itself, so each
                // of them recomputes from the new flag through its own getter.
                if (this.showDetails == value) return;

                this.showDetails = value;
                this.OnPropertyChanged("Grid1Row_Details");
                this.OnPropertyChanged("Grid1Col_Details");
                this.OnPropertyChanged("Show_Vertical_Connector");
                this.OnPropertyChanged("Show_Horizontal_Connector");

                this.OnPropertyChanged("ShowDetails");
            }
        }

        #endregion ShowDetails

      
        #region SizeW

        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get => this.sizeW;

            set
            {
                if (this.sizeW == value) return;

                this.sizeW = value;

                // The notifications go out before the minimum is checked. A value below the limit
                // is announced once as given, then again after it is raised to the minimum.
                this.OnPropertyChanged("ShowDetails");
                this.OnPropertyChanged("Grid1Row_Details");
                this.OnPropertyChanged("Grid1Col_Details");
                this.OnPropertyChanged("Show_Vertical_Connector");
                this.OnPropertyChanged("Show_Horizontal_Connector");
                this.OnPropertyChanged("Grid1Col4_Width");
                this.OnPropertyChanged("Horizontal_Connector_Width");
                this.OnPropertyChanged("SizeW");

                // The width never stays below 95. For example, setting 60 stores 60, notifies,
                // then stores 95 and notifies again.
                if (this.sizeW < 95)
                {
                    this.sizeW = 95;
                    this.OnPropertyChanged("ShowDetails");
                    this.OnPropertyChanged("Grid1Row_Details");
                    this.OnPropertyChanged("Grid1Col_Details");
                    this.OnPropertyChanged("Show_Vertical_Connector");
                    this.OnPropertyChanged("Show_Horizontal_Connector");
                    this.OnPropertyChanged("Grid1Col4_Width");
                    this.OnPropertyChanged("Horizontal_Connector_Width");
                    this.OnPropertyChanged("SizeW");
                }

                // Width is set only when the incoming value differs from the current one. Because
                // of the early return above, setting the current value again does not update
                // Width.
                this.Width = this.sizeW;
            }
        }

        /// <summary>
        /// Starts at 95, so the constructor's SizeW = 95 takes the early return and does not set
        /// Width. That is why the constructor sets Width itself.
        /// </summary>
        private int sizeW = 95;




        #endregion SizeW

        #region SizeH

        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get => this.sizeH;

            set
            {
                if (this.sizeH == value) return;

                this.sizeH = value;
                // The same pattern as SizeW, but it announces the row height and vertical
                // connector length, which come from the height.
                this.OnPropertyChanged("ShowDetails");
                this.OnPropertyChanged("Grid1Row_Details");
                this.OnPropertyChanged("Grid1Col_Details");
                this.OnPropertyChanged("Show_Vertical_Connector");
                this.OnPropertyChanged("Show_Horizontal_Connector");
                this.OnPropertyChanged("Grid1Row6_Heigth");
                this.OnPropertyChanged("Vertical_Connector_Heigth");
                this.OnPropertyChanged("SizeH");

                // The minimum height is 115. Setting 100 is first announced as 100 and then raised
                // to 115.
                if (this.sizeH < 115)
                {
                    this.sizeH = 115;
                    this.OnPropertyChanged("ShowDetails");
                    this.OnPropertyChanged("Grid1Row_Details");
                    this.OnPropertyChanged("Grid1Col_Details");
                    this.OnPropertyChanged("Show_Vertical_Connector");
                    this.OnPropertyChanged("Show_Horizontal_Connector");
                    this.OnPropertyChanged("Grid1Row6_Heigth");
                    this.OnPropertyChanged("Vertical_Connector_Heigth");
                    this.OnPropertyChanged("SizeH");
                }

                this.Height = this.sizeH;
            }
        }

        /// <summary>
        /// Starts at 120, unlike the 115 minimum. The constructor's SizeH = 115 therefore changes
        /// the value and runs the full setter.
        /// </summary>
        private int sizeH = 120;


        #endregion SizeH

        #region DetailPosition

        /// <summary>
        /// Starts at Bottom, but the constructor moves it to Right before the object is used.
        /// </summary>
        private CMSDiagDetailPosition detailPosition = CMSDiagDetailPosition.Bottom;

        [Display(AutoGenerateField = false)]
        public CMSDiagDetailPosition DetailPosition
        {
            get => this.detailPosition;
            set
            {
                if (this.detailPosition == value) return;

                this.detailPosition = value;

                // Both connector lengths depend on the position because each returns 1 unless its
                // own position is selected.
                this.OnPropertyChanged("ShowDetails");
                this.OnPropertyChanged("Grid1Row_Details");
                this.OnPropertyChanged("Grid1Col_Details");
                this.OnPropertyChanged("Show_Vertical_Connector");
                this.OnPropertyChanged("Show_Horizontal_Connector");
                this.OnPropertyChanged("Vertical_Connector_Heigth");
                this.OnPropertyChanged("Horizontal_Connector_Width");

                this.OnPropertyChanged("DetailPosition");
            }
        }

        #endregion DetailPosition

        #region FontSize

        [Display(AutoGenerateField = false)]
        [DefaultValue(14)]
        public int FontSize
        {
            get => this.fontSize;

            set
            {
                // Same clamp-after-notify pattern as the size setters, with a floor of 8. Setting
                // 5 notifies for 5, then stores 8 and notifies again.
                if (this.fontSize == value) return;
                this.fontSize = value;
                this.OnPropertyChanged("FontSize");

                if (this.fontSize < 8)
                {
                    this.fontSize = 8;
                    this.OnPropertyChanged("FontSize");
                }
            }
        }

        [DefaultValue(1)] private int fontSize = 14;

        #endregion FontSize

        #region Fontweight

        private FontWeight fontweight = FontWeight.Normal;

        [Display(AutoGenerateField = false)]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // The enum is written to Font_Weight as its member name, for example Normal, every
                // time it is read. The string stays in step even if the getter is the only thing
                // that touches it.
                this.Font_Weight = this.fontweight.ToString();
                return this.fontweight;
            }

            set
            {
                if (this.fontweight == value) return;

                this.fontweight = value;
                this.OnPropertyChanged("Fontweight");

                // Raises a Font_Weight notification only when the name differs, because the
                // Font_Weight setter returns early on equal strings.
                this.Font_Weight = this.fontweight.ToString();
            }
        }

        #endregion Fontweight

        #region Font_weight

        [Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return this.font_Weight;
            }

            set
            {
                // An ordinal comparison treats strings that differ only by case as different and
                // raises a notification for them.
                if (string.Equals(this.font_Weight, value, StringComparison.Ordinal)) return;

                this.font_Weight = value;
                this.OnPropertyChanged("Font_Weight");
            }
        }

        public string font_Weight = "";

        #endregion Font_weight

        #region RecommendationText1

        /// <summary>
        /// The Display attributes put the recommendation texts in the Recommendations group at odd
        /// Order values from 31 to 59. The constructor replaces every field initializer with a full
        /// sentence.
        /// </summary>
        private string recommendationText1 = "Text 1";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 31, Name = "01. Wrong Operation")]
        public string RecommendationText1
        {
            get => this.recommendationText1;

            set
            {
                // Every recommendation setter uses this same rule: raise a notification only when
                // the text changes by ordinal comparison. A null value is stored as given.
                if (string.Equals(this.recommendationText1, value, StringComparison.Ordinal)) return;

                this.recommendationText1 = value;
                this.OnPropertyChanged("RecommendationText1");
            }
        }

        #endregion RecommendationText1

        #region RecommendationText2

        [DefaultValue("Text 1")] private string recommendationText2 = "Text 2";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 33, Name = "02. Resonance")]
        public string RecommendationText2
        {
            get => this.recommendationText2;

            set
            {
                if (string.Equals(this.recommendationText2, value, StringComparison.Ordinal)) return;

                this.recommendationText2 = value;
                this.OnPropertyChanged("RecommendationText2");
            }
        }

        #endregion RecommendationText2

        #region RecommendationText3

        [DefaultValue("Text 2")] private string recommendationText3 = "Text 3";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 35, Name = "03. Misalignment")]
        public string RecommendationText3
        {
            get => this.recommendationText3;

            set
            {
                if (string.Equals(this.recommendationText3, value, StringComparison.Ordinal)) return;

                this.recommendationText3 = value;
                this.OnPropertyChanged("RecommendationText3");
            }
        }

        #endregion RecommendationText3


        #region RecommendationText4

        private string recommendationText4 = "Text 4";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 37, Name = "04. Eccentricity")]
        public string RecommendationText4
        {
            get => this.recommendationText4;

            set
            {
                if (string.Equals(this.recommendationText4, value, StringComparison.Ordinal)) return;

                this.recommendationText4 = value;
                this.OnPropertyChanged("RecommendationText4");
            }
        }

        #endregion RecommendationText4

        #region RecommendationText5

        private string recommendationText5 = "Text 5";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 39, Name = "05. Transmission stress")]
        public string RecommendationText5
        {
            get => this.recommendationText5;

            set
            {
                if (string.Equals(this.recommendationText5, value, StringComparison.Ordinal)) return;

                this.recommendationText5 = value;
                this.OnPropertyChanged("RecommendationText5");
            }
        }

        #endregion RecommendationText5

        #region RecommendationText6

        private string recommendationText6 = "Text 6";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 41, Name = "06. Looseness")]
        public string RecommendationText6
        {
            get => this.recommendationText6;

            set
            {
                if (string.Equals(this.recommendationText6, value, StringComparison.Ordinal)) return;

                this.recommendationText6 = value;
                this.OnPropertyChanged("RecommendationText6");
            }
        }

        #endregion RecommendationText6

        #region RecommendationText7

        private string recommendationText7 = "Text 7";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 43, Name = "07. Wrong rotation")]
        public string RecommendationText7
        {
            get => this.recommendationText7;

            set
            {
                if (string.Equals(this.recommendationText7, value, StringComparison.Ordinal)) return;

                this.recommendationText7 = value;
                this.OnPropertyChanged("RecommendationText7");
            }
        }

        #endregion RecommendationText7

        #region RecommendationText8

        private string recommendationText8 = "Text 8";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 45, Name = "08. Unbalance")]
        public string RecommendationText8
        {
            get => this.recommendationText8;

            set
            {
                if (string.Equals(this.recommendationText8, value, StringComparison.Ordinal)) return;

                this.recommendationText8 = value;
                this.OnPropertyChanged("RecommendationText8");
            }
        }

        #endregion RecommendationText8

        #region RecommendationText9

        private string recommendationText9 = "Text 9";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 47, Name = "09. Improper speed")]
        public string RecommendationText9
        {
            get => this.recommendationText9;

            set
            {
                if (string.Equals(this.recommendationText9, value, StringComparison.Ordinal)) return;

                this.recommendationText9 = value;
                this.OnPropertyChanged("RecommendationText9");
            }
        }

        #endregion RecommendationText9

        #region RecommendationText10

        private string recommendationText10 = "Text 10";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 49, Name = "10. Worn bearing")]
        public string RecommendationText10
        {
            get => this.recommendationText10;

            set
            {
                if (string.Equals(this.recommendationText10, value, StringComparison.Ordinal)) return;

                this.recommendationText10 = value;
                this.OnPropertyChanged("RecommendationText10");
            }
        }

        #endregion RecommendationText10


        #region RecommendationText11

        private string recommendationText11 = "Text 11";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 51, Name = "11. Lubrication fault")]
        public string RecommendationText11
        {
            get => this.recommendationText11;

            set
            {
                if (string.Equals(this.recommendationText11, value, StringComparison.Ordinal)) return;

                this.recommendationText11 = value;
                this.OnPropertyChanged("RecommendationText11");
            }
        }

        #endregion RecommendationText11

        #region RecommendationText12

        private string recommendationText12 = "Text 12";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 53, Name = "12. Unstable foundation")]
        public string RecommendationText12
        {
            get => this.recommendationText12;

            set
            {
                if (string.Equals(this.recommendationText12, value, StringComparison.Ordinal)) return;

                this.recommendationText12 = value;
                this.OnPropertyChanged("RecommendationText12");
            }
        }

        #endregion RecommendationText12

        #region RecommendationText13

        private string recommendationText13 = "Text 13";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 55, Name = "13. Abnormal end thrust")]
        public string RecommendationText13
        {
            get => this.recommendationText13;

            set
            {
                if (string.Equals(this.recommendationText13, value, StringComparison.Ordinal)) return;

                this.recommendationText13 = value;
                this.OnPropertyChanged("RecommendationText13");
            }
        }

        #endregion RecommendationText13


        #region RecommendationText14

        private string recommendationText14 = "Text 14";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 57, Name = "14. Ext source vibration")]
        public string RecommendationText14
        {
            get => this.recommendationText14;

            set
            {
                if (string.Equals(this.recommendationText14, value, StringComparison.Ordinal)) return;

                this.recommendationText14 = value;
                this.OnPropertyChanged("RecommendationText14");
            }
        }

        #endregion RecommendationText14

        #region RecommendationText15

        private string recommendationText15 = "Text 15";

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 59, Name = "15. Bearing contamination")]
        public string RecommendationText15

        {
            get => this.recommendationText15;

            set
            {
                if (string.Equals(this.recommendationText15, value, StringComparison.Ordinal)) return;

                this.recommendationText15 = value;
                this.OnPropertyChanged("RecommendationText15");
            }
        }

        #endregion RecommendationText15

        #region Treshold

        /// <summary>
        /// The field starts at 0.1, and the constructor writes 0.1 again straight to the field.
        /// </summary>
        private double threshold = 0.1;

        [DataMember]
        [Display(GroupName = "Parameter", Name = "    Threshold", Order = 60)]
        public double Threshold
        {
            get => this.threshold;

            set
            {
                // The equality check runs before the range check, so setting 1 while the value is
                // already 1 returns early. Any other out-of-range value is replaced by 1 and
                // announced.
                if (this.threshold == value) return;

                // Accepts 0 to 10 inclusive. Outside that range the value becomes 1: for example
                // 12 gives 1 and -0.5 gives 1. NaN fails both comparisons and also gives 1.
                if (value >= 0 && value <= 10)
                {
                    this.threshold = value;
                    this.OnPropertyChanged("Threshold");
                }
                else
                {
                    this.threshold = 1;
                    this.OnPropertyChanged("Threshold");
                }
            }
        }

        #endregion Treshold

        #region MaxRecommendations

        /// <summary>
        /// The field starts at 3, and the constructor assigns 3 to the field again without going
        /// through the setter.
        /// </summary>
        [DefaultValue(1)] private int maxRecomandations = 3;

        [DataMember]
        [Display(GroupName = "Parameter", Name = "    Max. recommendations", Order = 60)]
        public int MaxRecomandations
        {
            get => this.maxRecomandations;

            set
            {
                if (this.maxRecomandations == value) return;

                // Values from 0 to 5 are kept. Anything above 5 becomes 5, and so does any
                // negative value: 7 gives 5 and -1 gives 5.
                if (value >= 0)
                {
                    if (value <= 5)
                    {
                        this.maxRecomandations = value;
                        this.OnPropertyChanged("MaxRecomandations");
                    }
                    else
                    {
                        this.maxRecomandations = 5;
                        this.OnPropertyChanged("MaxRecomandations");
                    }
                }
                else
                {
                    this.maxRecomandations = 5;
                    this.OnPropertyChanged("MaxRecomandations");
                }
            }
        }

        #endregion MaxRecommendations

        #region SetGridSettings

        [DefaultValue(5)]
        private void SetGridSettings()
        {
            // For Right, the details go at column 4, row 0, and the horizontal connector follows
            // showDetails. For Bottom, they go at column 0, row 7, and the vertical connector
            // follows showDetails. Any other value matches no case and keeps the previous fields.
            switch (this.detailPosition)
            {
                case CMSDiagDetailPosition.Right:
                    this.show_Vertical_Connector = false;
                    this.show_Horizontal_Connector = this.showDetails;

                    this.grid1Col_Details = 4;
                    this.grid1Row_Details = 0;

                    break;

                case CMSDiagDetailPosition.Bottom:
                    this.show_Vertical_Connector = this.showDetails;
                    this.show_Horizontal_Connector = false;

                    this.grid1Col_Details = 0;
                    this.grid1Row_Details = 7;

                    break;
            }

            // Runs after the switch, so hidden details always end with both connectors off and row
            // and column 0, whatever the position.
            if (!this.showDetails)
            {
                this.show_Vertical_Connector = false;
                this.show_Horizontal_Connector = false;

                this.grid1Col_Details = 0;
                this.grid1Row_Details = 0;
            }

            // Sets xMouseRec and yMouseRec to zero and hMouseRec and wMouseRec to the current size
            // on every call, so they follow every size change once any layout getter is read.
            this.xMouseRec = 0;
            this.yMouseRec = 0;
            this.hMouseRec = this.sizeH;
            this.wMouseRec = this.sizeW;
        }

        #endregion SetGridSettings

        #region Grid1Row_Double

        [Display(AutoGenerateField = false)]
        public int Grid1Row6_Heigth
        {
            get
            {
                // The remaining height after subtracting 255, never less than 1. SizeH 300 gives
                // 45, while SizeH 115 gives -140, which becomes 1.
                this.grid1Row6_Heigth = this.SizeH - 255;
                if (this.grid1Row6_Heigth <= 0) this.grid1Row6_Heigth = 1;

                return this.grid1Row6_Heigth;
            }
        }

        private int grid1Row6_Heigth = 1;

        [Display(AutoGenerateField = false)]
        public int Grid1Col4_Width
        {
            get
            {
                // The remaining width after subtracting 172, never less than 1. SizeW 200 gives
                // 28, while the minimum width 95 gives -77, which becomes 1. The result is also
                // cached in the field that Horizontal_Connector_Width reads.
                this.grid1Col4_Width = this.SizeW - 172;
                if (this.grid1Col4_Width <= 0) this.grid1Col4_Width = 1;
                return this.grid1Col4_Width;
            }
        }

        private int grid1Col4_Width = 1;

        #endregion Grid1Row_Double

        #region Grid1Row_Details

        [Display(AutoGenerateField = false)]
        public int Grid1Row_Details
        {
            get
            {
                // Grid1Col_Details and both Show_*_Connector getters do the same: they call
                // SetGridSettings first, so each read reflects the current position and
                // showDetails flag.
                this.SetGridSettings();
                return this.grid1Row_Details;
            }
        }

        private int grid1Row_Details = 0;

        #endregion Grid1Row_Details

        #region Grid1Col_Details

        [Display(AutoGenerateField = false)]
        public int Grid1Col_Details
        {
            get
            {
                this.SetGridSettings();
                return this.grid1Col_Details;
            }
        }

        private int grid1Col_Details = 0;

        #endregion Grid1Col_Details

        #region Show_Vertical_Connector

        [Display(AutoGenerateField = false)]
        public bool Show_Vertical_Connector
        {
            get
            {
                this.SetGridSettings();
                return this.show_Vertical_Connector;
            }
        }

        private bool show_Vertical_Connector = false;

        #endregion Show_Vertical_Connector

        #region Show_Horizontal_Connector

        [Display(AutoGenerateField = false)]
        public bool Show_Horizontal_Connector
        {
            get
            {
                this.SetGridSettings();
                return this.show_Horizontal_Connector;
            }
        }

        private bool show_Horizontal_Connector = false;

        #endregion Show_Horizontal_Connector

        #region Vertical_Connector_Height

        [Display(AutoGenerateField = false)]
        public int Vertical_Connector_Heigth
        {
            get
            {
                // Only the Bottom layout has a vertical connector; any other position gets a
                // length of 1.
                if (this.detailPosition == CMSDiagDetailPosition.Bottom)
                {
                    // The length is the extra row height plus 20. Any result of 21 or less becomes
                    // 1. SizeH 300 gives 45 + 20 = 65. SizeH 256 gives 1 + 20 = 21, which becomes
                    // 1. SizeH 257 gives 22.
                    this.vertical_Connector_Heigth = this.Grid1Row6_Heigth + 20;
                    if (this.vertical_Connector_Heigth <= 21) this.vertical_Connector_Heigth = 1;

                    return this.vertical_Connector_Heigth;
                }
                else
                {
                    return 1;
                }
            }
        }

        private int vertical_Connector_Heigth = 1;

        #endregion Vertical_Connector_Height

        #region Horizontal_Connector_Width

        [Display(AutoGenerateField = false)]
        public int Horizontal_Connector_Width
        {
            get
            {
                if (this.detailPosition == CMSDiagDetailPosition.Right)
                {
                    // Reads the cached field rather than the Grid1Col4_Width property, so the
                    // value is whatever that getter last computed. The SizeW setter announces
                    // Grid1Col4_Width before this property.
                    this.horizontal_Connector_Width = this.grid1Col4_Width;
                    // Widths of 21 or less become 1. A cached 28 (SizeW 200) is kept, while 18
                    // (SizeW 190) becomes 1.
                    if (this.horizontal_Connector_Width <= 21) this.horizontal_Connector_Width = 1;

                    return this.horizontal_Connector_Width;
                }
                else
                {
                    return 1;
                }
            }
        }

        private int horizontal_Connector_Width = 1;

        #endregion Horizontal_Connector_Width

        #region InfoActive

        private bool infoActive = false;

        [Display(AutoGenerateField = false)]
        public bool InfoActive
        {
            get
            {
                // Reset on every read, so the result never carries over from an earlier status.
                this.infoActive = false;

                // Any alarm flag on a CMSDiagV02_Status makes this true. Any other status type, or
                // no status, gives false.
                if (this.HmiStatus != null && this.HmiStatus is CMSDiagV02_Status)
                {
                    if ((this.HmiStatus as CMSDiagV02_Status).Alarm1X ||
                             (this.HmiStatus as CMSDiagV02_Status).Alarm1Y ||
                             (this.HmiStatus as CMSDiagV02_Status).Alarm1Z)
                    {
                        this.infoActive = true;
                    }
                }

                return this.infoActive;
            }
        }

        #endregion InfoActive

        #region InfoActiveDetails

        private bool infoActiveDetails = true;

        [Display(AutoGenerateField = false)]
        public bool InfoActiveDetails
        {
            get
            {
                // The private field is never assigned after its initializer in this class, so this
                // always returns true.
                return this.infoActiveDetails;
            }
        }

        #endregion InfoActiveDetails

        #region ShowQBad

        private bool showQBad = true;

        [Display(AutoGenerateField = false)]
        public bool ShowQBad
        {
            get
            {
                // Only a CMSDiagV02_Status can report good quality. A null status or a different
                // status type gives true, and so does a matching status whose QBad is set.
                var returnVal = false;

                if (this.HmiStatus != null && this.HmiStatus is CMSDiagV02_Status)
                {
                    if ((this.HmiStatus as CMSDiagV02_Status).QBad)
                    {
                        returnVal = true;
                    }
                }
                else
                {
                    returnVal = true;
                }

                this.showQBad = returnVal;
                return this.showQBad;
            }
        }

        #endregion ShowQBad

        /// <summary>
        /// Size, position, font, texts, threshold and limit are copied, and Data is copied into a
        /// new instance.
        /// </summary>
        public object Clone()
        {
            // The initializer runs after the constructor, so each listed value goes through its
            // setter and replaces the constructor default. Properties not listed, such as Visible,
            // keep the constructor values. DetailPosition is assigned before ShowDetails, and
            // Fontweight also updates Font_Weight through its setter.
            var result = new CMSDiagV02Object
            {
                SizeW = this.SizeW,
                SizeH = this.SizeH,
                DetailPosition = this.DetailPosition,
                ShowDetails = this.showDetails,
                FontSize = this.FontSize,
                Fontweight = this.fontweight,
                RecommendationText1 = this.RecommendationText1,
                RecommendationText2 = this.RecommendationText2,
                RecommendationText3 = this.RecommendationText3,
                RecommendationText4 = this.RecommendationText4,
                RecommendationText5 = this.RecommendationText5,
                RecommendationText6 = this.RecommendationText6,
                RecommendationText7 = this.RecommendationText7,
                RecommendationText8 = this.RecommendationText8,
                RecommendationText9 = this.RecommendationText9,
                RecommendationText10 = this.RecommendationText10,
                RecommendationText11 = this.RecommendationText11,
                RecommendationText12 = this.RecommendationText12,
                RecommendationText13 = this.RecommendationText13,
                RecommendationText14 = this.RecommendationText14,
                RecommendationText15 = this.RecommendationText15,
                Threshold = this.Threshold,
                MaxRecomandations = this.MaxRecomandations,
                Data = CopyOfData()
            };

            return result;
        }

      
        /// <summary>
        /// Each assignment goes through its setter and raises notifications. The exceptions are
        /// threshold and maxRecomandations, which are written straight to their fields.
        /// </summary>
        public CMSDiagV02Object()
        {
            
            this.Visible = true;
            this.ShowDetails = false;
            // The height is set before the width. SizeH changes from 120 to 115 and sets Height,
            // while SizeW already equals 95 and returns early.
            this.SizeH = 115;
            this.SizeW = 95;
            this.FontSize = 10;
            // Setting these explicitly keeps Height and Width matched to the size properties,
            // including Width, which the SizeW assignment above skipped.
            this.Height = this.SizeH;
            this.Width = this.SizeW;
            // Changing from Bottom to Right raises the layout notifications, so the default layout
            // puts the details to the right.
            this.DetailPosition = CMSDiagDetailPosition.Right;
            this.RecommendationText1 = "Wrong operation possible.";
            this.RecommendationText2 = "Possible resonance in the machine.";
            this.RecommendationText3 = "Misalignment: please check the machine alignment.";
            this.RecommendationText4 = "Please check the machine's eccentricity.";
            this.RecommendationText5 = "The bearing might be suffering a transmission stress, please check.";
            this.RecommendationText6 = "Please check the machine's looseness.";
            this.RecommendationText7 = "Please check if the machine has a wrong rotation.";
            this.RecommendationText8 = "Please check the machine's unbalance.";
            this.RecommendationText9 = "Please check if the machine has an improper speed (outside +-15% normal speed).";
            this.RecommendationText10 = "Please check; it seems the bearing is worn.";
            this.RecommendationText11 = "Please check the lubrication level or quantity.";
            this.RecommendationText12 = "It seems the machine has an unstable foundation and/or structure weakness.";
            this.RecommendationText13 = "It seems the end thrust is abnormal; please check.";
            this.RecommendationText14 = "It seems the bearing has an external vibration source.";
            this.RecommendationText15 = "The bearing might be contaminated; please clean it.";
            this.threshold = 0.1;
            this.maxRecomandations = 3;

            // Every new instance starts with its own empty Faceplate as Data.
            this.Data = new Faceplate();
        }
    }
}
