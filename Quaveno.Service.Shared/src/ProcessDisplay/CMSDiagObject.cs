/*
 * Represents a faceplate for a CMS diagnosis status. It holds user-editable size, font, detail
 * placement, fifteen recommendation texts and two parameters, and works out grid cells, connector
 * sizes and alarm and quality flags for a bound view. Setters store a value, apply a clamp or
 * reset, and raise change notifications for every dependent layout property so the view re-reads
 * the computed getters. Layout getters such as Grid1Row_Details first call SetGridSettings, which
 * rewrites the cached grid and connector fields from showDetails, detailPosition and the size
 * fields on each read. Status getters test the base class's HmiStatus against CMSDiag_Status, and
 * Clone builds a new instance through the constructor before copying values across.
 */
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using MathNet.Numerics;
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSUnits;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// CMS diagnosis faceplate object.
    /// </summary>
    [DataContract]
    public class CMSDiagObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Connection established.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public override bool Connection
        {
            // Reports a connection whenever HmiStatus is non-null, whatever its runtime type;
            // InfoActive and ShowQBad make the stricter CMSDiag_Status check.
            get
            {
                if (HmiStatus != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets whether the details are shown.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [DefaultValue(false)]
        public bool ShowDetails
        {
            // Reading the flag also refreshes the cached grid and connector fields through
            // SetGridSettings, so those fields match the current position and sizes after every
            // read.
            get
            {
                SetGridSettings();
                return showDetails;
            }

            set
            {
                // Returning on an equal value keeps the view from getting notifications when
                // nothing changed.
                if (showDetails == value)
                    return;

                showDetails = value;
                // Grid placement and connector visibility are all derived from showDetails, so
                // each is announced and the view re-reads it through a getter that recomputes it.
                OnPropertyChanged("Grid1Row_Details");
                OnPropertyChanged("Grid1Col_Details");
                OnPropertyChanged("Show_Vertical_Connector");
                OnPropertyChanged("Show_Horizontal_Connector");
                OnPropertyChanged("ShowDetails");

            }
        }

        /// <summary>
        /// Sets the Size of the width.
        /// </summary>
		[DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get
            {
                return sizeW;
            }
            set
            {
                // Equality is tested against the stored, already clamped width, so assigning 60
                // twice runs the setter both times, because the stored 95 differs from 60.
                if (sizeW == value)
                    return;

                sizeW = value;
                // Notifications go out once with the raw value stored and, if the clamp below
                // applies, a second time with the clamped value.
                OnPropertyChanged("ShowDetails");
                OnPropertyChanged("Grid1Row_Details");
                OnPropertyChanged("Grid1Col_Details");
                OnPropertyChanged("Show_Vertical_Connector");
                OnPropertyChanged("Show_Horizontal_Connector");
                OnPropertyChanged("Grid1Col4_Width");
                OnPropertyChanged("Horizontal_Connector_Width");
                OnPropertyChanged("SizeW");
                // Widths under 95 are raised to 95. For example, setting 60 leaves sizeW and Width
                // at 95, and Grid1Col4_Width then computes 95 - 172 and floors the result to 1.
                if (sizeW < 95)
                {
                    sizeW = 95;
                    OnPropertyChanged("ShowDetails");
                    OnPropertyChanged("Grid1Row_Details");
                    OnPropertyChanged("Grid1Col_Details");
                    OnPropertyChanged("Show_Vertical_Connector");
                    OnPropertyChanged("Show_Horizontal_Connector");
                    OnPropertyChanged("Grid1Col4_Width");
                    OnPropertyChanged("Horizontal_Connector_Width");
                    OnPropertyChanged("SizeW");
                }
                // Width belongs to the base class; copying sizeW here keeps the two in step
                // whenever the width actually changes.
                Width = sizeW;
            }
        }

        /// <summary>
        /// Sets the Size of the height.
        /// </summary>
		[DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get
            {
                return sizeH;
            }
            set
            {
                if (sizeH == value)
                    return;

                sizeH = value;
                OnPropertyChanged("ShowDetails");
                OnPropertyChanged("Grid1Row_Details");
                OnPropertyChanged("Grid1Col_Details");
                OnPropertyChanged("Show_Vertical_Connector");
                OnPropertyChanged("Show_Horizontal_Connector");
                // Only the height-dependent pieces are named here, the row-6 height and the
                // vertical connector height, matching the column width and horizontal connector in
                // the width setter.
                OnPropertyChanged("Grid1Row6_Heigth");
                OnPropertyChanged("Vertical_Connector_Heigth");
                OnPropertyChanged("SizeH");

                // Heights under 115 are raised to 115. Setting 100 stores 115, Grid1Row6_Heigth
                // then gives 115 - 255 = -140, floored to 1, and Height becomes 115.
                if (sizeH < 115)
                {
                    sizeH = 115;
                    OnPropertyChanged("ShowDetails");
                    OnPropertyChanged("Grid1Row_Details");
                    OnPropertyChanged("Grid1Col_Details");
                    OnPropertyChanged("Show_Vertical_Connector");
                    OnPropertyChanged("Show_Horizontal_Connector");
                    OnPropertyChanged("Grid1Row6_Heigth");
                    OnPropertyChanged("Vertical_Connector_Heigth");
                    OnPropertyChanged("SizeH");
                }
                Height = sizeH;
            }
        }

        /// <summary>
        /// Specifies the position of the details.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public CMSDiagDetailPosition DetailPosition
        {
            get
            {
                return detailPosition;
            }

            set
            {
                // This property has no DataMember attribute, unlike the size and text properties,
                // so DataContract serialization leaves it out.
                if (detailPosition == value)
                    return;

                detailPosition = value;
                // Changing the position changes which connector can show and which cell holds the
                // details, so both connector sizes and the grid cell are announced.
                OnPropertyChanged("ShowDetails");
                OnPropertyChanged("Grid1Row_Details");
                OnPropertyChanged("Grid1Col_Details");
                OnPropertyChanged("Show_Vertical_Connector");
                OnPropertyChanged("Show_Horizontal_Connector");
                OnPropertyChanged("Vertical_Connector_Heigth");
                OnPropertyChanged("Horizontal_Connector_Width");
                OnPropertyChanged("DetailPosition");
            }
        }

        /// <summary>
        /// Gets or sets the font size.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [DefaultValue(14)]
        public int FontSize
        {
            get
            {
                return fontSize;
            }

            set
            {
                if (fontSize == value)
                    return;

                fontSize = value;

                OnPropertyChanged("FontSize");

                // Sizes below 8 become 8. Setting 5 announces FontSize once with 5 stored and
                // again after it is raised to 8.
                if (fontSize < 8)
                {
                    fontSize = 8;
                    OnPropertyChanged("FontSize");
                }
            }
        }

        /// <summary>
        /// Gets or sets the font weight.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // The getter also rewrites Font_Weight from the enum name, so reading Fontweight
                // raises a Font_Weight change if the string no longer matches, for example after
                // Font_Weight was assigned directly.
                Font_Weight = fontweight.ToString();
                return fontweight;
            }

            set
            {
                if (fontweight == value)
                    return;

                fontweight = value;
                OnPropertyChanged("Fontweight");
                // The string form is synced after the enum change is announced. Font_Weight is
                // only written from here and from the getter, never parsed back into the enum.
                Font_Weight = fontweight.ToString();
            }
        }

        /// <summary>
        /// Gets and sets the font weight.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {
                return font_Weight;
            }
            set
            {
                if (font_Weight == value)
                    return;

                font_Weight = value;
                OnPropertyChanged("Font_Weight");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 31, Name = "01. Wrong Operation")]
        public string RecommendationText1
        {
            get
            {
                return recommendationText1;
            }
            // Each of the fifteen recommendation setters stores the text and notifies only when it
            // differs. Nothing here trims the text, rejects null or limits its length. Their
            // display Order runs from 31 to 59 in steps of two.
            set
            {
                if (recommendationText1 == value)
                    return;

                recommendationText1 = value;
                OnPropertyChanged("RecommendationText1");
            }
        }


        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 33, Name = "02. Resonance")]
        public string RecommendationText2
        {
            get
            {
                return recommendationText2;
            }
            set
            {
                if (recommendationText2 == value)
                    return;

                recommendationText2 = value;
                OnPropertyChanged("RecommendationText2");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 35, Name = "03. Misalignment")]
        public string RecommendationText3
        {
            get
            {
                return recommendationText3;
            }
            set
            {
                if (recommendationText3 == value)
                    return;

                recommendationText3 = value;
                OnPropertyChanged("RecommendationText3");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 37, Name = "04. Eccentricity")]
        public string RecommendationText4
        {
            get
            {
                return recommendationText4;
            }
            set
            {
                if (recommendationText4 == value)
                    return;

                recommendationText4 = value;
                OnPropertyChanged("RecommendationText4");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 39, Name = "05. Transmission stress")]
        public string RecommendationText5
        {
            get
            {
                return recommendationText5;
            }
            set
            {
                if (recommendationText5 == value)
                    return;

                recommendationText5 = value;
                OnPropertyChanged("RecommendationText5");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 41, Name = "06. Looseness")]
        public string RecommendationText6
        {
            get
            {
                return recommendationText6;
            }
            set
            {
                if (recommendationText6 == value)
                    return;

                recommendationText6 = value;
                OnPropertyChanged("RecommendationText6");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 43, Name = "07. Wrong rotation")]
        public string RecommendationText7
        {
            get
            {
                return recommendationText7;
            }
            set
            {
                if (recommendationText7 == value)
                    return;

                recommendationText7 = value;
                OnPropertyChanged("RecommendationText7");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 45, Name = "08. Unbalance")]
        public string RecommendationText8
        {
            get
            {
                return recommendationText8;
            }
            set
            {
                if (recommendationText8 == value)
                    return;

                recommendationText8 = value;
                OnPropertyChanged("RecommendationText8");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 47, Name = "09. Improper speed")]
        public string RecommendationText9
        {
            get
            {
                return recommendationText9;
            }
            set
            {
                if (recommendationText9 == value)
                    return;

                recommendationText9 = value;
                OnPropertyChanged("RecommendationText9");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 49, Name = "10. Worn bearing")]
        public string RecommendationText10
        {
            get
            {
                return recommendationText10;
            }
            set
            {
                if (recommendationText10 == value)
                    return;

                recommendationText10 = value;
                OnPropertyChanged("RecommendationText10");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 51, Name = "11. Lubrication fault")]
        public string RecommendationText11
        {
            get
            {
                return recommendationText11;
            }
            set
            {
                if (recommendationText11 == value)
                    return;

                recommendationText11 = value;
                OnPropertyChanged("RecommendationText11");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 53, Name = "12. Unstable foundation")]
        public string RecommendationText12
        {
            get
            {
                return recommendationText12;
            }
            set
            {
                if (recommendationText12 == value)
                    return;

                recommendationText12 = value;
                OnPropertyChanged("RecommendationText12");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 55, Name = "13. Abnormal end thrust")]
        public string RecommendationText13
        {
            get
            {
                return recommendationText13;
            }
            set
            {
                if (recommendationText13 == value)
                    return;

                recommendationText13 = value;
                OnPropertyChanged("RecommendationText13");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 57, Name = "14. Ext source vibration")]
        public string RecommendationText14
        {
            get
            {
                return recommendationText14;
            }
            set
            {
                if (recommendationText14 == value)
                    return;

                recommendationText14 = value;
                OnPropertyChanged("RecommendationText14");
            }
        }

        /// <summary>
        /// Sets the Recommendations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Recommendations", Order = 59, Name = "15. Bearing contamination")]
        public string RecommendationText15
        {
            get
            {
                return recommendationText15;
            }
            // This is the last of the recommendation texts. Clone copies all fifteen one by one,
            // so any added text property needs its own line there too.
            set
            {
                if (recommendationText15 == value)
                    return;

                recommendationText15 = value;
                OnPropertyChanged("RecommendationText15");
            }
        }

        /// <summary>
        /// Sets the Threshold.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Parameter", Order = 60, Name = "    Threshold")]
        public double Threshold
        {
            get
            {
                return threshold;
            }
            set
            {
                if (threshold == value)
                    return;

                // Values in the closed range 0 to 10 are kept. Any other value, such as 12 or
                // -0.5, is replaced with 1 rather than clamped to the nearest bound; NaN fails
                // both comparisons and also ends as 1.
                if (value >= 0 && value <= 10)
                {
                    threshold = value;
                    OnPropertyChanged("Threshold");
                }
                else
                {
                    // The notification fires even when the stored value was already 1, for example
                    // when 12 is assigned while threshold holds 1.
                    threshold = 1;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        /// <summary>
        /// Sets the Max. Recomandations.
        /// </summary>
        [DataMember]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(GroupName = "Parameter", Order = 60, Name = "    Max. recommendations")]
        public int MaxRecomandations
        {
            get
            {
                return maxRecomandations;

            }
            set
            {
                if (maxRecomandations == value)
                    return;

                // Accepts 0 through 5. Any other value, such as 7 or -1, becomes 5.
                if (value >= 0 && value <= 5)
                {
                    maxRecomandations = value;
                    OnPropertyChanged("MaxRecomandations");
                }
                else
                {
                    maxRecomandations = 5;
                    OnPropertyChanged("MaxRecomandations");
                }
            }
        }

        /// <summary>
        /// Sets the visibility settings from the data.
        /// </summary>
        [DefaultValue(5)]
        private void SetGridSettings()
        {
            // Right placement puts details in column 4 of row 0 beside the horizontal connector.
            // Bottom puts them in row 7 of column 0 below the vertical connector. Any other value
            // falls through the switch and leaves the fields as they were.
            switch (detailPosition)
            {
                case CMSDiagDetailPosition.Right:
                    show_Vertical_Connector = false;
                    show_Horizontal_Connector = showDetails;
                    grid1Col_Details = 4;
                    grid1Row_Details = 0;
                    break;

                case CMSDiagDetailPosition.Bottom:
                    show_Vertical_Connector = showDetails;
                    show_Horizontal_Connector = false;
                    grid1Col_Details = 0;
                    grid1Row_Details = 7;
                    break;
            }

            // With details hidden, both connectors are hidden and the detail cell returns to row
            // 0, column 0 whatever the position, overriding the switch.
            if (!showDetails)
            {
                show_Vertical_Connector = false;
                show_Horizontal_Connector = false;
                grid1Col_Details = 0;
                grid1Row_Details = 0;
            }

            // The base class's xMouseRec and yMouseRec are reset to the origin and given the full
            // current size through hMouseRec and wMouseRec. A new instance gets 115 by 95.
            xMouseRec = 0;
            yMouseRec = 0;

            hMouseRec = sizeH;
            wMouseRec = sizeW;
        }

        /// <summary>
        /// Sets the settings for Details Grid1Row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public int Grid1Row6_Heigth
        {
            get
            {
                // Row 6 gets the height left after 255 units. SizeH 300 gives 45, while the
                // minimum SizeH of 115 gives -140, which is floored to 1 so the row never gets a
                // zero or negative size.
                grid1Row6_Heigth = SizeH - 255;

                if (grid1Row6_Heigth <= 0)
                    grid1Row6_Heigth = 1;

                return grid1Row6_Heigth;
            }
        }

        /// <summary>
        /// Sets the settings for Details Grid1Col.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public int Grid1Col4_Width
        {
            get
            {
                // Column 4 gets the width beyond 172. SizeW 300 gives 128 and SizeW 95 gives -77,
                // floored to 1. The result is also cached in grid1Col4_Width, which
                // Horizontal_Connector_Width reads.
                grid1Col4_Width = SizeW - 172;

                if (grid1Col4_Width <= 0)
                    grid1Col4_Width = 1;

                return grid1Col4_Width;
            }
        }

        /// <summary>
        /// Sets the settings for Details Grid1Row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public int Grid1Row_Details
        {
            get
            {
                // There is no setter, so only showDetails, detailPosition and the sizes change
                // this value. Each read recomputes it through SetGridSettings; it is 7 for shown
                // Bottom details and otherwise 0.
                SetGridSettings();
                return grid1Row_Details;
            }
        }

        /// <summary>
        /// Sets the settings for Details Grid1Col.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public int Grid1Col_Details
        {
            get
            {
                // Gives 4 when details are shown on the Right and 0 when they are hidden or at the
                // Bottom.
                SetGridSettings();
                return grid1Col_Details;
            }
        }

        /// <summary>
        /// Sets the vertical connector.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public bool Show_Vertical_Connector
        {
            get
            {
                // Bottom placement gives showDetails and Right placement gives false.
                SetGridSettings();
                return show_Vertical_Connector;
            }
        }

        /// <summary>
        /// Sets the horizontal connector.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public bool Show_Horizontal_Connector
        {
            get
            {
                // Right placement gives showDetails and Bottom placement gives false.
                SetGridSettings();
                return show_Horizontal_Connector;
            }
        }

        /// <summary>
        /// Gets the heigth.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public int Vertical_Connector_Heigth
        {
            get
            {
                // Bottom placement adds 20 to the row-6 height, so SizeH 300 gives 45 + 20 = 65.
                // Row 6 is at least 1, so the sum is at least 21, and that floored case of exactly
                // 21 is turned into 1. Any other placement gets 1.
                if (detailPosition == CMSDiagDetailPosition.Bottom)
                {
                    vertical_Connector_Heigth = Grid1Row6_Heigth + 20;

                    if (vertical_Connector_Heigth <= 21)
                        vertical_Connector_Heigth = 1;

                    return vertical_Connector_Heigth;
                }
                else
                {
                    return 1;
                }
            }

        }
        /// <summary>
        /// Gets the width.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public int Horizontal_Connector_Width
        {
            get
            {
                if (detailPosition == CMSDiagDetailPosition.Right)
                {
                    // This reads the grid1Col4_Width field rather than its getter, so it returns
                    // the width cached by the last read of Grid1Col4_Width, which is 1 until the
                    // first read. After reading it with SizeW 300, it returns 128. Cached values
                    // of 21 or less become 1.
                    horizontal_Connector_Width = grid1Col4_Width;

                    if (horizontal_Connector_Width <= 21)
                        horizontal_Connector_Width = 1;

                    return horizontal_Connector_Width;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Gets the infoActive.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public bool InfoActive
        {
            get
            {

                // The flag is reset on each read, so a missing status or one of another type
                // reports no alarm.
                infoActive = false;

                if (HmiStatus != null && HmiStatus is CMSDiag_Status)
                {
                    // This is true when any of Alarm1X, Alarm2X, Alarm1Y, Alarm2Y, Alarm1Z or
                    // Alarm2Z is set. The negated conjunction covers the first five and the
                    // trailing OR adds Alarm2Z; for example, only Alarm1Y set makes the
                    // conjunction false and the result true.
                    if (!(!(HmiStatus as CMSDiag_Status).Alarm1X && !(HmiStatus as CMSDiag_Status).Alarm2X && !(HmiStatus as CMSDiag_Status).Alarm1Y && !(HmiStatus as CMSDiag_Status).Alarm2Y && !(HmiStatus as CMSDiag_Status).Alarm1Z) || (HmiStatus as CMSDiag_Status).Alarm2Z)
                    {
                        infoActive = true;
                    }
                }

                return infoActive;
            }
        }

        /// <summary>
        /// Gets the infoActiveDetails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public bool InfoActiveDetails
        {
            get
            {
                // Returns its field, which starts true and is not written anywhere in this class.
                return infoActiveDetails;
            }
        }

        /// <summary>
        /// Gets the showQBad.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        public bool ShowQBad
        {
            get
            {
                bool showQBadTemp = false;

                // A missing status, or one that is not a CMSDiag_Status, counts as bad quality.
                // The indication therefore shows until a CMSDiag_Status arrives with QBad cleared.
                if (HmiStatus != null && HmiStatus is CMSDiag_Status)
                {
                    if ((HmiStatus as CMSDiag_Status).QBad)
                    {
                        showQBadTemp = true;
                    }
                }
                else
                {
                    showQBadTemp = true;
                }

                // The result is cached in the field but recomputed on every read, so the field
                // only mirrors the last read.
                showQBad = showQBadTemp;

                return showQBad;
            }
        }        

        #region private fields

        /// <summary>
        /// Field initializers run before the constructor body. The constructor then changes sizeH
        /// to 115, fontSize to 10 and detailPosition to Right through the setters, so these
        /// starting values decide which of those assignments count as changes.
        /// </summary>
        private bool showDetails = false;
        private int sizeW = 95;
        private int sizeH = 120;
        private CMSDiagDetailPosition detailPosition = CMSDiagDetailPosition.Bottom;
        [DefaultValue(1)]
        private int fontSize = 14;
        private FontWeight fontweight = FontWeight.Normal;
        public string font_Weight = "";
        /// <summary>
        /// The constructor replaces these placeholder texts with its own sentences.
        /// </summary>
        private string recommendationText1 = "Text 1";
        [DefaultValue("Text 1")]
        private string recommendationText2 = "Text 2";
        [DefaultValue("Text 2")]
        private string recommendationText3 = "Text 3";
        private string recommendationText4 = "Text 4";
        private string recommendationText5 = "Text 5";
        private string recommendationText6 = "Text 6";
        private string recommendationText7 = "Text 7";
        private string recommendationText8 = "Text 8";
        private string recommendationText9 = "Text 9";
        private string recommendationText10 = "Text 10";
        private string recommendationText11 = "Text 11";
        private string recommendationText12 = "Text 12";
        private string recommendationText13 = "Text 13";
        private string recommendationText14 = "Text 14";
        private string recommendationText15 = "Text 15";
        /// <summary>
        /// These match the values the constructor later writes directly to the same fields.
        /// </summary>
        private double threshold = 1;
        [DefaultValue(1)]
        private int maxRecomandations = 5;

        /// <summary>
        /// These caches are written by the computed getters, so their starting values matter only
        /// until the first read.
        /// </summary>
        private int grid1Row6_Heigth = 1;

        private int grid1Col4_Width = 1;

        private int grid1Row_Details = 0;

        private int grid1Col_Details = 0;

        private bool show_Vertical_Connector = false;

        private bool show_Horizontal_Connector = false;

        private int vertical_Connector_Heigth = 1;

        private int horizontal_Connector_Width = 1;

        /// <summary>
        /// These status caches are overwritten on each read of their getters.
        /// </summary>
        private bool infoActive = false;

        private bool infoActiveDetails = true;

        private bool showQBad = true;

        #endregion private fields

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CMSDiagObject" /> class.
        /// </summary>
        public CMSDiagObject()
        {
            // Visible comes from the base class.
            this.Visible = true;

            // showDetails already starts false, so this assignment returns at the equality check
            // and raises nothing.
            this.ShowDetails = false;


            // 115 differs from the field's starting 120, so the setter runs, announces the
            // size-dependent properties and writes 115 into Height.
            SizeH = 115;

            // 95 equals the field's starting value, so the setter exits early and never writes
            // Width; the Width assignment below supplies it.
            SizeW = 95;

            // 10 is not below 8, so no clamp applies.
            FontSize = 10;

            // Height already holds 115 from the setter, while Width gets its first value from
            // sizeW here.
            Height = SizeH;
            Width = SizeW;

            //Location defaults
            DetailPosition = CMSDiagDetailPosition.Right;


            // Recommendations defaults

            RecommendationText1 = "Wrong operation possible.";
            // This and the neighbouring text assignments go through the setters, so each raises
            // its own change notification.
            RecommendationText2 = "Possible resonance in the machine.";
            RecommendationText3 = "Misalignment: please check the machine alignment.";
            RecommendationText4 = "Please check the machine's eccentricity.";
            RecommendationText5 = "The bearing might be suffering a transmission stress, please check.";
            RecommendationText6 = "Please check the machine's looseness.";
            RecommendationText7 = "Please check if the machine has a wrong rotation.";
            RecommendationText8 = "Please check the machine's unbalance.";
            RecommendationText9 = "Please check if the machine has an improper speed (outside +-15% normal speed).";
            RecommendationText10 = "Please check; it seems the bearing is worn.";
            RecommendationText11 = "Please check the lubrication level or quantity.";
            RecommendationText12 = "It seems the machine has an unstable foundation and/or structure weakness.";
            RecommendationText13 = "It seems the end thrust is abnormal; please check.";
            RecommendationText14 = "It seems the bearing has an external vibration source.";
            RecommendationText15 = "The bearing might be contaminated; please clean it.";

            // Parameter defaults
            threshold = 1;
            // Both parameters are written straight to their fields, skipping the range checks and
            // notifications; 1 and 5 lie inside the accepted ranges anyway.
            maxRecomandations = 5;

            // Data comes from the base class. Each new instance gets its own Faceplate, which
            // Clone then replaces with the source's Data.
            Data = new Faceplate();
        }

        #endregion Constructors and Destructors

        #region Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A cloned object{CMSDiagObject}.</returns>
        public object Clone()
        {
            // The copy starts from constructor defaults. Sizes, position, font, texts, threshold
            // and limit are then copied from this instance, along with Data.
            CMSDiagObject obj = new CMSDiagObject();
            // The setters also write the base Width and Height. Copying SizeW 95 onto a new object
            // that already holds 95 does nothing, and source values are already clamped, so no
            // clamp fires.
            obj.SizeW = this.SizeW;
            obj.SizeH = this.SizeH;
            // DetailPosition and FontSize are copied even though DataContract serialization leaves
            // them out.
            obj.DetailPosition = this.DetailPosition;
            obj.FontSize = this.FontSize;
            // Reading this.Fontweight also refreshes this.Font_Weight on the source, and the
            // copy's setter syncs its own Font_Weight when the weight is not Normal.
            obj.Fontweight = this.Fontweight;
            obj.RecommendationText1 = this.RecommendationText1;
            obj.RecommendationText2 = this.RecommendationText2;
            obj.RecommendationText3 = this.RecommendationText3;
            obj.RecommendationText4 = this.RecommendationText4;
            obj.RecommendationText5 = this.RecommendationText5;
            obj.RecommendationText6 = this.RecommendationText6;
            obj.RecommendationText7 = this.RecommendationText7;
            obj.RecommendationText8 = this.RecommendationText8;
            obj.RecommendationText9 = this.RecommendationText9;
            obj.RecommendationText10 = this.RecommendationText10;
            obj.RecommendationText11 = this.RecommendationText11;
            obj.RecommendationText12 = this.RecommendationText12;
            obj.RecommendationText13 = this.RecommendationText13;
            obj.RecommendationText14 = this.RecommendationText14;
            obj.RecommendationText15 = this.RecommendationText15;
            // Threshold and the limit pass through the range-checked setters, and in-range source
            // values are kept as they are.
            obj.Threshold = this.Threshold;
            obj.MaxRecomandations = this.MaxRecomandations;
            // The copy holds whatever this.Data refers to. ShowDetails is not copied, so the clone
            // starts with details hidden, and HmiStatus is left as the constructor set it.
            obj.Data = this.Data;
            return obj;
        }

        #endregion Methods
    }
}
