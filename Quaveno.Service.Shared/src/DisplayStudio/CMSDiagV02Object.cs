/*
 * Models a CMS diagnostic faceplate for the display designer. It holds the editable size, the
 * detail panel position, the font, fifteen recommendation texts and two diagnostic parameters, and
 * from these it derives grid cells and connector sizes for a bound view. Setters raise a
 * notification for the changed property and for each derived property that depends on it. Most
 * derived getters recompute their values through SetGridSettings on every read, so a view gets
 * current values when it re-reads them after a notification. Live state comes from HmiStatus,
 * which is cast to CMSDiagV02_Status to read its alarm and quality flags.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;

using Ralronix.Domain.Interface;
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSUnits;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Object to display a CMSDiag
    /// </summary>
    [DataContract]
    public class CMSDiagV02Object : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// True whenever HmiStatus is non-null, whatever its runtime type. It is hidden from the
        /// property editor.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                if (HmiStatus != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            
        }

        /// <summary>
        /// Not marked [DataMember], so under the DataContract it is left out of serialization, like
        /// DetailPosition, FontSize and Fontweight.
        /// </summary>
        private bool showDetails = false;
        [Display(AutoGenerateField = false)]
        [DefaultValue(false)]
        public bool ShowDetails
        {
            get
            {
                // Reading calls SetGridSettings first, so the cached grid and connector fields
                // match showDetails and detailPosition whenever a binding reads this value.
                SetGridSettings();
                return showDetails;
            }
            set
            {
                if (showDetails == value)
                    return;

                showDetails = value;
                // The derived layout properties are notified before ShowDetails itself, so
                // bindings re-read them and their getters recompute through SetGridSettings.
                OnPropertyChanged("Grid1Row_Details");
                OnPropertyChanged("Grid1Col_Details");
                OnPropertyChanged("Show_Vertical_Connector");
                OnPropertyChanged("Show_Horizontal_Connector");
                
                OnPropertyChanged("ShowDetails");
            }
        }
        /// <summary>
        /// Width in the designer, with a minimum of 95. Setting it also updates the inherited
        /// Width.
        /// </summary>
        private int sizeW = 95;
        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get => sizeW;
            set
            {
                if (sizeW == value) 
                    return;

                sizeW = value;
                // This first round of notifications carries the raw, not yet clamped value.
                OnPropertyChanged("ShowDetails");
                OnPropertyChanged("Grid1Row_Details");
                OnPropertyChanged("Grid1Col_Details");
                OnPropertyChanged("Show_Vertical_Connector");
                OnPropertyChanged("Show_Horizontal_Connector");

                OnPropertyChanged("Grid1Col4_Width");
                OnPropertyChanged("Horizontal_Connector_Width");
  
                OnPropertyChanged("SizeW");

                // Clamp example: setting 80 stores 80 and notifies, then stores 95 and notifies
                // everything again. A second set to 80 compares against 95, so the same two rounds
                // repeat.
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
                // Width always follows the final clamped value.
                Width = sizeW;
            }
        }

        /// <summary>
        /// Height in the designer, with a minimum of 115. Setting it also updates the inherited
        /// Height.
        /// </summary>
        private int sizeH = 120;
        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get => sizeH;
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

                // These two values are derived from SizeH, so they are only notified when the
                // height changes.
                OnPropertyChanged("Grid1Row6_Heigth");
                OnPropertyChanged("Vertical_Connector_Heigth");

                OnPropertyChanged("SizeH");

                // Clamp example: setting 100 stores 100 and notifies, then stores 115 and notifies
                // again before Height is set to 115.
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
        /// The field starts at Bottom, but the constructor sets Right. Only the Right and Bottom
        /// cases are handled in SetGridSettings.
        /// </summary>
        private CMSDiagDetailPosition detailPosition = CMSDiagDetailPosition.Bottom;
        [Display(AutoGenerateField = false)]
        public CMSDiagDetailPosition DetailPosition
        {
            get => detailPosition;
            set
            {
                if (detailPosition == value)
                    return;

                detailPosition = value;
                // A position change moves the detail cell and swaps which connector is visible, so
                // both connector sizes are notified along with the grid values.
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

        [DefaultValue(1)]
        private int fontSize = 14;
        [Display(AutoGenerateField = false)]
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

                // Minimum of 8. For example, setting 6 raises FontSize once with 6 and again with
                // 8.
                if(fontSize < 8)
                {
                    fontSize = 8;
                    OnPropertyChanged("FontSize");
                }
            }
        }

        private FontWeight fontweight = FontWeight.Normal;
        [Display(AutoGenerateField = false)]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // The getter refreshes the Font_Weight string mirror as a side effect. If the text
                // changed, this raises a Font_Weight notification while the weight is being read.
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight == value)
                    return;

                fontweight = value;
                OnPropertyChanged("Fontweight");
                Font_Weight = fontweight.ToString();
            }
        }

        /// <summary>
        /// Holds Fontweight as text produced by ToString. It stays an empty string until Fontweight
        /// is read or set.
        /// </summary>
        public string font_Weight = "";
        [Display(AutoGenerateField = false)]
        public string Font_Weight
        {
            get
            {

                return font_Weight;
            }
            set
            {
                if (String.Equals(font_Weight, value, StringComparison.Ordinal)) return;
                font_Weight = value;
                OnPropertyChanged("Font_Weight");
            }
        }


        /// <summary>
        /// RecommendationText1 to RecommendationText15 are all serialized and use the same ordinal
        /// change check. Their odd Display orders, 31 through 59, list them in sequence under the
        /// Recommendations group. The constructor replaces these initial texts.
        /// </summary>
        private string recommendationText1 = "Text 1";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 31, Name = "01. Wrong Operation")]
        public string RecommendationText1
        {
            get => recommendationText1;
            set
            {
                if (String.Equals(recommendationText1, value, StringComparison.Ordinal)) return;
                recommendationText1 = value;
                OnPropertyChanged("RecommendationText1");
            }
        }

        [DefaultValue("Text 1")]
        private string recommendationText2 = "Text 2";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 33, Name = "02. Resonance")]
        public string RecommendationText2
        {
            get => recommendationText2;
            set
            {
                if (String.Equals(recommendationText2, value, StringComparison.Ordinal)) return;
                recommendationText2 = value;
                OnPropertyChanged("RecommendationText2");
            }
        }
        [DefaultValue("Text 2")]
        private string recommendationText3 = "Text 3";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 35, Name = "03. Misalignment")]
        public string RecommendationText3
        {
            get => recommendationText3;
            set
            {
                if (String.Equals(recommendationText3, value, StringComparison.Ordinal)) return;
                recommendationText3 = value;
                OnPropertyChanged("RecommendationText3");
            }
        }
        private string recommendationText4 = "Text 4";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 37, Name = "04. Eccentricity")]
        public string RecommendationText4
        {
            get => recommendationText4;
            set
            {
                if (String.Equals(recommendationText4, value, StringComparison.Ordinal)) return;
                recommendationText4 = value;
                OnPropertyChanged("RecommendationText4");
            }
        }
        private string recommendationText5 = "Text 5";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 39, Name = "05. Transmission stress")]
        public string RecommendationText5
        {
            get => recommendationText5;
            set
            {
                if (String.Equals(recommendationText5, value, StringComparison.Ordinal)) return;
                recommendationText5 = value;
                OnPropertyChanged("RecommendationText5");
            }
        }
        private string recommendationText6 = "Text 6";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 41, Name = "06. Looseness")]
        public string RecommendationText6
        {
            get => recommendationText6;
            set
            {
                if (String.Equals(recommendationText6, value, StringComparison.Ordinal)) return;
                recommendationText6 = value;
                OnPropertyChanged("RecommendationText6");
            }
        }
        private string recommendationText7 = "Text 7";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 43, Name = "07. Wrong rotation")]
        public string RecommendationText7
        {
            get => recommendationText7;
            set
            {
                if (String.Equals(recommendationText7, value, StringComparison.Ordinal)) return;
                recommendationText7 = value;
                OnPropertyChanged("RecommendationText7");
            }
        }
        private string recommendationText8 = "Text 8";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 45, Name = "08. Unbalance")]
        public string RecommendationText8
        {
            get => recommendationText8;
            set
            {
                if (String.Equals(recommendationText8, value, StringComparison.Ordinal)) return;
                recommendationText8 = value;
                OnPropertyChanged("RecommendationText8");
            }
        }
        private string recommendationText9 = "Text 9";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 47, Name = "09. Improper speed")]
        public string RecommendationText9
        {
            get => recommendationText9;
            set
            {
                if (String.Equals(recommendationText9, value, StringComparison.Ordinal)) return;
                recommendationText9 = value;
                OnPropertyChanged("RecommendationText9");
            }
        }
        private string recommendationText10 = "Text 10";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 49, Name = "10. Worn bearing")]
        public string RecommendationText10
        {
            get => recommendationText10;
            set
            {
                if (String.Equals(recommendationText10, value, StringComparison.Ordinal)) return;
                recommendationText10 = value;
                OnPropertyChanged("RecommendationText10");
            }
        }
        private string recommendationText11 = "Text 11";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 51, Name = "11. Lubrication fault")]
        public string RecommendationText11
        {
            get => recommendationText11;
            set
            {
                if (String.Equals(recommendationText11, value, StringComparison.Ordinal)) return;
                recommendationText11 = value;
                OnPropertyChanged("RecommendationText11");
            }
        }

        private string recommendationText12 = "Text 12";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 53, Name = "12. Unstable foundation")]
        public string RecommendationText12
        {
            get => recommendationText12;
            set
            {
                if (String.Equals(recommendationText12, value, StringComparison.Ordinal)) return;
                recommendationText12 = value;
                OnPropertyChanged("RecommendationText12");
            }
        }
        private string recommendationText13 = "Text 13";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 55, Name = "13. Abnormal end thrust")]
        public string RecommendationText13
        {
            get => recommendationText13;
            set
            {
                if (String.Equals(recommendationText13, value, StringComparison.Ordinal)) return;
                recommendationText13 = value;
                OnPropertyChanged("RecommendationText13");
            }
        }
        private string recommendationText14 = "Text 14";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 57, Name = "14. Ext source vibration")]
        public string RecommendationText14
        {
            get => recommendationText14;
            set
            {
                if (String.Equals(recommendationText14, value, StringComparison.Ordinal)) return;
                recommendationText14 = value;
                OnPropertyChanged("RecommendationText14");
            }
        }
        private string recommendationText15 = "Text 15";
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 59, Name = "15. Bearing contamination")]
        public string RecommendationText15
        {
            get => recommendationText15;
            set
            {
                if (String.Equals(recommendationText15, value, StringComparison.Ordinal)) return;
                recommendationText15 = value;
                OnPropertyChanged("RecommendationText15");
            }
        }

        private double threshold = 1;
        [DataMember]
        [Display(GroupName = "Parameter", Order = 60, Name = "    Threshold")]
        public double Threshold
        {
            get => threshold;
            set
            {
                // The early return compares the incoming value, not the stored one. An
                // out-of-range input is therefore evaluated again on every set.
                if(threshold ==  value)
                    return;

                // Values from 0 to 10, inclusive, are kept. Any other value, for example 12 or
                // -0.5, resets the threshold to 1. NaN fails both comparisons, so it also becomes
                // 1.
                if (value >= 0 && value <= 10)
                {
                    threshold = value;
                    OnPropertyChanged("Threshold");
                }
                else
                {
                    threshold = 1;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        [DefaultValue(1)]
        private int maxRecomandations =  5;
        [DataMember]
        [Display(GroupName = "Parameter", Order = 60, Name = "    Max. recommendations")]
        public int MaxRecomandations
        {
            get => maxRecomandations;
            set
            {
                if (maxRecomandations == value)
                    return;

                // Values from 0 to 5 are kept. Anything else, for example 7 or -1, becomes 5.
                if (value >= 0 && value <=  5)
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
        /// Recomputes the detail grid cell, the connector visibility and the mouse rectangle from
        /// detailPosition, showDetails, sizeH and sizeW. The layout getters call it on each read
        /// instead of caching results across changes.
        /// </summary>
        [DefaultValue(5)]
        private void SetGridSettings()
        {
             switch (detailPosition)
            {
                // With details on the right, the detail panel sits in column 4 of row 0. Only the
                // horizontal connector can show, and only while details are visible.
                case CMSDiagDetailPosition.Right:
                    show_Vertical_Connector = false;
                    show_Horizontal_Connector = showDetails;

                    grid1Col_Details = 4;
                    grid1Row_Details = 0;
                    break;
                // With details at the bottom, the detail panel sits in row 7 of column 0. Only the
                // vertical connector can show.
                case CMSDiagDetailPosition.Bottom:
                    show_Vertical_Connector = showDetails;
                    show_Horizontal_Connector = false;

                    grid1Col_Details = 0;
                    grid1Row_Details = 7;
                    break;
            }

            // Hidden details override both cases: connectors off and the cell reset to row 0,
            // column 0. A position other than Right or Bottom leaves the fields as they were,
            // unless details are hidden.
            if (!showDetails)
            {
                show_Vertical_Connector = false;
                show_Horizontal_Connector = false;

                grid1Col_Details = 0;
                grid1Row_Details = 0;
            }

            // The mouse rectangle covers the whole object, starting at the origin with the current
            // size.
            xMouseRec = 0;
            yMouseRec = 0;
            hMouseRec = sizeH;
            wMouseRec = sizeW;
        }

        int grid1Row6_Heigth = 1;
        [Display(AutoGenerateField = false)]
        public int Grid1Row6_Heigth
        {
            get
            {
                // Height of the stretchable grid row, with a minimum of 1. For example, SizeH 300
                // gives 45, while the minimum SizeH of 115 gives -140, which becomes 1.
                grid1Row6_Heigth = SizeH - 255;

                if (grid1Row6_Heigth <= 0)
                    grid1Row6_Heigth = 1;

                return grid1Row6_Heigth;
            }
        }

        int grid1Col4_Width = 1;
        [Display(AutoGenerateField = false)]
        public int Grid1Col4_Width
        {
            get
            {
                // Width of the stretchable grid column, with a minimum of 1. For example, SizeW
                // 250 gives 78, while the minimum SizeW of 95 gives -77, which becomes 1.
                grid1Col4_Width = SizeW - 172;

                if (grid1Col4_Width <= 0)
                    grid1Col4_Width = 1;

                return grid1Col4_Width;
            }
        }

        /// <summary>
        /// Row of the detail panel: 7 for Bottom, 0 for Right or when details are hidden. It is
        /// recomputed on each read.
        /// </summary>
        int grid1Row_Details = 0;
        [Display(AutoGenerateField = false)]
        public int Grid1Row_Details
        {
            get
            {
                SetGridSettings();
                return grid1Row_Details;
            }
        }

        int grid1Col_Details = 0;
        [Display(AutoGenerateField = false)]
        public int Grid1Col_Details
        {
            get
            {
                SetGridSettings();
                return grid1Col_Details;
            }
        }

        /// <summary>
        /// The two connector flags are mutually exclusive. Each is true only when details are shown
        /// in its matching position.
        /// </summary>
        bool show_Vertical_Connector = false;
        [Display(AutoGenerateField = false)]
        public bool Show_Vertical_Connector
        {
            get
            {
                SetGridSettings();
                return show_Vertical_Connector;
            }
        }

        bool show_Horizontal_Connector = false;
        [Display(AutoGenerateField = false)]
        public bool Show_Horizontal_Connector
        {
            get
            {
                SetGridSettings();
                return show_Horizontal_Connector;
            }
        }

        int vertical_Connector_Heigth = 1;
        [Display(AutoGenerateField = false)]
        public int Vertical_Connector_Heigth
        {
            get
            {
                // Only the bottom layout uses a real height. The row height plus 20 is kept only
                // above 21. For example, SizeH 300 gives 45 + 20 = 65, while any SizeH up to 256
                // yields row height 1, then 21, then 1.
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

        int horizontal_Connector_Width = 1;
        [Display(AutoGenerateField = false)]
        public int Horizontal_Connector_Width
        {
            get
            {
                if (detailPosition == CMSDiagDetailPosition.Right)
                {
                    // Reads the grid1Col4_Width field rather than the property. It therefore uses
                    // the value stored by the last Grid1Col4_Width read, which is 1 before any
                    // read. For example, after a read with SizeW 250 this gives 78, and values up
                    // to 21 become 1.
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

        bool infoActive = false;
        /// <summary>
        /// Property to set the InfoActive Boolean (has true if the alarm/warning axis X, Y or Z is true)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool InfoActive
        {
            get
            {
                infoActive = false;
                // True only when HmiStatus is a CMSDiagV02_Status and any of Alarm1X, Alarm1Y or
                // Alarm1Z is set. It is recomputed on each read.
                if (HmiStatus != null && HmiStatus is CMSDiagV02_Status)
                {
                    if (((CMSDiagV02_Status)HmiStatus).Alarm1X || ((CMSDiagV02_Status)HmiStatus).Alarm1Y || ((CMSDiagV02_Status)HmiStatus).Alarm1Z)
                    {
                        infoActive = true;
                    }
                }

                return infoActive;
            }
        }

        bool infoActiveDetails = true;
        [Display(AutoGenerateField = false)]
        public bool InfoActiveDetails
        {
            get
            {
                // The field is private and nothing in this class changes it, so this always
                // returns true.
                return infoActiveDetails;
            }
        }

        bool showQBad = true;
        [Display(AutoGenerateField = false)]
        public bool ShowQBad
        {
            get
            {
                bool show = false;

                // Shows the bad-quality marker when QBad is set, and also when there is no status
                // or the status has another type. It is false only for a CMSDiagV02_Status whose
                // QBad is clear.
                if (HmiStatus != null && HmiStatus is CMSDiagV02_Status)
                {
                    if (((CMSDiagV02_Status)HmiStatus).QBad)
                    {
                        show = true;
                    }
                }
                else
                {
                    show = true;
                }
                showQBad = show;
                return showQBad;
            }
        }

        public CMSDiagV02Object()
        {
            Visible = true;
            // Already false, so this set returns early and raises nothing.
            ShowDetails = false;
            // Changes the height from 120 to 115, which also sets Height.
            SizeH = 115;
            // 95 equals the field's initial value, so the setter returns before assigning Width.
            // The explicit Width and Height assignments below cover that case.
            SizeW = 95;
            FontSize = 10;

            Height = SizeH;
            Width = SizeW;

            // Moves the default layout to the right, replacing the field's Bottom.
            DetailPosition = CMSDiagDetailPosition.Right;

            RecommendationText1 = "Wrong operation possible.";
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

            // These are written to the fields directly, so no notifications are raised for the
            // starting parameters.
            threshold = 1;
            maxRecomandations = 5;

            // Each new object starts with its own empty Faceplate as Data.
            Data = new Faceplate();
        }

        /// <summary>
        /// The initializer runs after the constructor's defaults and goes through the public
        /// setters, so the size and range clamps apply again, and SizeW and SizeH update Width and
        /// Height on the copy.
        /// </summary>
        public object Clone()
        {
            // Size, position, texts and parameters are copied, and Data is copied into a new
            // instance.
            return new CMSDiagV02Object
            {
                SizeW = SizeW,
                SizeH = SizeH,
                DetailPosition = DetailPosition,
                ShowDetails = showDetails,
                FontSize = FontSize,
                Fontweight = fontweight,
                RecommendationText1 = RecommendationText1,
                RecommendationText2 = RecommendationText2,
                RecommendationText3 = RecommendationText3,
                RecommendationText4 = RecommendationText4,
                RecommendationText5 = RecommendationText5,
                RecommendationText6 = RecommendationText6,
                RecommendationText7 = RecommendationText7,
                RecommendationText8 = RecommendationText8,
                RecommendationText9 = RecommendationText9,
                RecommendationText10 = RecommendationText10,
                RecommendationText11 = RecommendationText11,
                RecommendationText12 = RecommendationText12,
                RecommendationText13 = RecommendationText13,
                RecommendationText14 = RecommendationText14,
                RecommendationText15 = RecommendationText15,
                Threshold = Threshold,
                MaxRecomandations = MaxRecomandations,
                Data = CopyOfData()
            };
        }
    }
}
