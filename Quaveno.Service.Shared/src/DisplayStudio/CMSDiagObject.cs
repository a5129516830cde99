/*
 * Holds the settings and computed layout of a faceplate that shows a machine diagnosis as a tile
 * with an optional detail panel placed to its right or below it. Size, font, detail position and
 * fifteen editable recommendation texts are kept in private fields behind setters that skip
 * unchanged values, clamp or reset out-of-range input, and raise change notifications. Each setter
 * also notifies the layout properties that depend on it, so bound views re-read them. Those layout
 * getters compute their values on every read, and several of them call SetGridSettings, which
 * rewrites the shared grid and connector fields as a side effect. Connection, InfoActive and
 * ShowQBad are derived from HmiStatus, using its alarm and quality flags when it is a
 * CMSDiag_Status.
 */
using Ralronix.Domain.Common.ProcessDisplay;
using Ralronix.Domain.Common.ProcessDisplay.xDCSUnits;
using static Quaveno.Service.Shared.Core.Math;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Display Object CMSDiag
    /// </summary>
    [DataContract]
    public class CMSDiagObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Initialize

        /// <summary>
        /// Initializes the display object with its default settings
        /// </summary>
        public CMSDiagObject()
        {
            Visible = true;

            // General
            ShowDetails = false;
            // Size is set through the property setters, so the minimums and change notifications
            // apply. Because the sizeW field already starts at 95, the SizeW setter returns early
            // and never reaches its own Width assignment, which is why Width is set explicitly
            // below.
            SizeH = 115;
            SizeW = 95;
            // This overrides the field default of 14 and the DefaultValue of 14 on FontSize. It
            // stays above the setter's minimum of 8, so no clamping happens.
            FontSize = 10;

            // Sets the Height & Width Property
            Height = SizeH;
            Width = SizeW;

            // This overrides the field default of Bottom, so a new object starts with the detail
            // panel on the right. The change raises notifications for both connectors and the
            // detail grid cell.
            DetailPosition = CMSDiagDetailPosition.Right;

            // These English defaults replace the "Text n" placeholders from the field
            // initializers. Each one goes through its setter and raises one notification.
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

            // These are written to the fields directly, so the range checks and notifications in
            // Threshold and MaxRecomandations are bypassed. The values equal the field
            // initializers.
            threshold = 1;
            maxRecomandations = 5;

            // Every new instance, including each clone before its initializer runs, starts with
            // its own Faceplate in Data.
            Data = new Faceplate();
        }

        #endregion Initialize

        #region Cloning

        /// <summary>
        /// The clone is built by the constructor, so it first gets all constructor defaults. Only
        /// the members listed in the initializer are then taken from this object, and anything not
        /// listed keeps the constructor value. ShowDetails and Fontweight are read from their
        /// fields, which avoids the side effects of their getters (SetGridSettings and the
        /// Font_Weight update). Threshold and MaxRecomandations pass back through their setters'
        /// range checks.
        /// </summary>
        public object Clone()
        {
            // Data and the configured settings, including size, texts, threshold and detail
            // position, are carried over to the clone.
            CMSDiagObject clone = new CMSDiagObject
            {
                Data = Data,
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
            };
            // The result is returned as object to satisfy IClone, so callers must cast it back to
            // CMSDiagObject.
            return clone;
        }

        #endregion Cloning

        #region Public overrides

        /// <summary>
        /// Connection only checks that HmiStatus is not null. It reports true even when the status
        /// is not a CMSDiag_Status, unlike InfoActive and ShowQBad, which also test the type.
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

        #endregion Public overrides

        #region General

        /// <summary>
        /// Reading ShowDetails recomputes the grid and connector fields through SetGridSettings as
        /// a side effect. ShowDetails is not a DataMember, so it is not part of the data contract.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DefaultValue(false)]
        public bool ShowDetails
        {
            get
            {
                SetGridSettings();
                return showDetails;
            }
            set
            {
                // An unchanged value returns before any notification is raised, so setting the
                // same value again does not refresh the layout bindings.
                if (showDetails == value) return;
                showDetails = value;

                // The dependent layout properties are notified before ShowDetails itself. Their
                // getters call SetGridSettings, which picks up the new showDetails value.
                OnPropertyChanged(nameof(Grid1Row_Details));
                OnPropertyChanged(nameof(Grid1Col_Details));
                OnPropertyChanged(nameof(Show_Vertical_Connector));
                OnPropertyChanged(nameof(Show_Horizontal_Connector));

                OnPropertyChanged(nameof(ShowDetails));
            }
        }

        /// <summary>
        /// The width setter stores the raw value and notifies first, then clamps anything under 95
        /// and notifies again. For example, setting 60 briefly publishes 60, then stores 95, raises
        /// the same set of notifications again, and sets Width to 95. Setting 60 a second time
        /// repeats the clamp, because the stored value is then 95, not 60.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Size", Order = 10, Name = "Width")]
        public int SizeW
        {
            get => sizeW;
            set
            {
                if (sizeW == value) return;
                sizeW = value;

                OnPropertyChanged(nameof(ShowDetails));
                OnPropertyChanged(nameof(Grid1Row_Details));
                OnPropertyChanged(nameof(Grid1Col_Details));
                OnPropertyChanged(nameof(Show_Vertical_Connector));
                OnPropertyChanged(nameof(Show_Horizontal_Connector));
                OnPropertyChanged(nameof(Grid1Col4_Width));
                OnPropertyChanged(nameof(Horizontal_Connector_Width));

                OnPropertyChanged(nameof(SizeW));

                // 95 is the smallest width the tile accepts. It matches the constructor default.
                if (sizeW < 95)
                {
                    sizeW = 95;

                    OnPropertyChanged(nameof(ShowDetails));
                    OnPropertyChanged(nameof(Grid1Row_Details));
                    OnPropertyChanged(nameof(Grid1Col_Details));
                    OnPropertyChanged(nameof(Show_Vertical_Connector));
                    OnPropertyChanged(nameof(Show_Horizontal_Connector));
                    OnPropertyChanged(nameof(Grid1Col4_Width));
                    OnPropertyChanged(nameof(Horizontal_Connector_Width));

                    OnPropertyChanged(nameof(SizeW));
                }

                // Width is only updated when the value actually changed. An equal value returns
                // earlier, before this line.
                Width = sizeW;
            }
        }

        /// <summary>
        /// The height setter works the same way as the width setter, with a floor of 115. For
        /// example, setting 100 first publishes 100, then stores 115 and sets Height to 115. The
        /// notifications cover the bottom-panel measures (Grid1Row6_Heigth and
        /// Vertical_Connector_Heigth) instead of the width-based ones.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Size", Order = 11, Name = "Height")]
        public int SizeH
        {
            get => sizeH;
            set
            {
                if (sizeH == value) return;
                sizeH = value;

                OnPropertyChanged(nameof(ShowDetails));
                OnPropertyChanged(nameof(Grid1Row_Details));
                OnPropertyChanged(nameof(Grid1Col_Details));
                OnPropertyChanged(nameof(Show_Vertical_Connector));
                OnPropertyChanged(nameof(Show_Horizontal_Connector));
                OnPropertyChanged(nameof(Grid1Row6_Heigth));
                OnPropertyChanged(nameof(Vertical_Connector_Heigth));

                OnPropertyChanged(nameof(SizeH));

                if (sizeH < 115)
                {
                    sizeH = 115;

                    OnPropertyChanged(nameof(ShowDetails));
                    OnPropertyChanged(nameof(Grid1Row_Details));
                    OnPropertyChanged(nameof(Grid1Col_Details));
                    OnPropertyChanged(nameof(Show_Vertical_Connector));
                    OnPropertyChanged(nameof(Show_Horizontal_Connector));
                    OnPropertyChanged(nameof(Grid1Row6_Heigth));
                    OnPropertyChanged(nameof(Vertical_Connector_Heigth));

                    OnPropertyChanged(nameof(SizeH));
                }

                // Height follows sizeH after any clamping, so the base height never drops below
                // 115 through this setter.
                Height = sizeH;
            }
        }

        /// <summary>
        /// DetailPosition is not a DataMember, so it is left out of the data contract. It also
        /// notifies both connector sizes, because each of them returns 1 unless the position
        /// matches its own side.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public CMSDiagDetailPosition DetailPosition
        {
            get => detailPosition;
            set
            {
                if (detailPosition == value) return;
                detailPosition = value;

                OnPropertyChanged(nameof(ShowDetails));
                OnPropertyChanged(nameof(Grid1Row_Details));
                OnPropertyChanged(nameof(Grid1Col_Details));
                OnPropertyChanged(nameof(Show_Vertical_Connector));
                OnPropertyChanged(nameof(Show_Horizontal_Connector));
                OnPropertyChanged(nameof(Vertical_Connector_Heigth));
                OnPropertyChanged(nameof(Horizontal_Connector_Width));

                OnPropertyChanged(nameof(DetailPosition));
            }
        }

        /// <summary>
        /// Values below 8 are replaced by 8 after a first notification with the raw value. For
        /// example, setting 5 publishes 5 and then 8. Zero and negative values end up at 8 in the
        /// same way.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DefaultValue(14)]
        public int FontSize
        {
            get => fontSize;
            set
            {
                if (fontSize == value) return;
                fontSize = value;

                OnPropertyChanged(nameof(FontSize));

                if (fontSize < 8)
                {
                    fontSize = 8;

                    OnPropertyChanged(nameof(FontSize));
                }
            }
        }

        /// <summary>
        /// The getter refreshes Font_Weight from the enum on every read, so Font_Weight can change,
        /// and raise its own notification, merely because Fontweight was read.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight Fontweight
        {
            get
            {
                // to match language keys we have to rename the property ...
                Font_Weight = fontweight.ToString();
                return fontweight;
            }
            set
            {
                if (fontweight == value) return;
                fontweight = value;
                //...for further procedure
                OnPropertyChanged(nameof(Fontweight));
                // Font_Weight is updated after the Fontweight notification, so a listener that
                // reacts to Fontweight may still see the previous string at that moment.
                Font_Weight = fontweight.ToString();
            }
        }

        /// <summary>
        /// Font_Weight holds the enum member name produced by ToString, for example "Normal". Its
        /// ordinal comparison means only an exact, case-sensitive change raises a notification.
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
                if (string.Equals(font_Weight, value, System.StringComparison.Ordinal)) return;
                font_Weight = value;
                OnPropertyChanged(nameof(Font_Weight));
            }
        }

        // Recommendations
        [DataMember]
        [Display(GroupName = "Recommendations", Order = 31, Name = "01. Wrong Operation")]
        public string RecommendationText1
        {
            get => recommendationText1;
            set
            {
                if (string.Equals(recommendationText1, value, System.StringComparison.Ordinal)) return;
                recommendationText1 = value;

                OnPropertyChanged(nameof(RecommendationText1));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 33, Name = "02. Resonance")]
        public string RecommendationText2
        {
            get => recommendationText2;
            set
            {
                if (string.Equals(recommendationText2, value, System.StringComparison.Ordinal)) return;
                recommendationText2 = value;

                OnPropertyChanged(nameof(RecommendationText2));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 35, Name = "03. Misalignment")]
        public string RecommendationText3
        {
            get => recommendationText3;
            set
            {
                if (string.Equals(recommendationText3, value, System.StringComparison.Ordinal)) return;
                recommendationText3 = value;

                OnPropertyChanged(nameof(RecommendationText3));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 37, Name = "04. Eccentricity")]
        public string RecommendationText4
        {
            get => recommendationText4;
            set
            {
                if (string.Equals(recommendationText4, value, System.StringComparison.Ordinal)) return;
                recommendationText4 = value;

                OnPropertyChanged(nameof(RecommendationText4));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 39, Name = "05. Transmission stress")]
        public string RecommendationText5
        {
            get => recommendationText5;
            set
            {
                if (string.Equals(recommendationText5, value, System.StringComparison.Ordinal)) return;
                recommendationText5 = value;

                OnPropertyChanged(nameof(RecommendationText5));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 41, Name = "06. Looseness")]
        public string RecommendationText6
        {
            get => recommendationText6;
            set
            {
                if (string.Equals(recommendationText6, value, System.StringComparison.Ordinal)) return;
                recommendationText6 = value;

                OnPropertyChanged(nameof(RecommendationText6));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 43, Name = "07. Wrong rotation")]
        public string RecommendationText7
        {
            get => recommendationText7;
            set
            {
                if (string.Equals(recommendationText7, value, System.StringComparison.Ordinal)) return;
                recommendationText7 = value;

                OnPropertyChanged(nameof(RecommendationText7));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 45, Name = "08. Unbalance")]
        public string RecommendationText8
        {
            get => recommendationText8;
            set
            {
                if (string.Equals(recommendationText8, value, System.StringComparison.Ordinal)) return;
                recommendationText8 = value;

                OnPropertyChanged(nameof(RecommendationText8));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 47, Name = "09. Improper speed")]
        public string RecommendationText9
        {
            get => recommendationText9;
            set
            {
                if (string.Equals(recommendationText9, value, System.StringComparison.Ordinal)) return;
                recommendationText9 = value;

                OnPropertyChanged(nameof(RecommendationText9));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 49, Name = "10. Worn bearing")]
        public string RecommendationText10
        {
            get => recommendationText10;
            set
            {
                if (string.Equals(recommendationText10, value, System.StringComparison.Ordinal)) return;
                recommendationText10 = value;

                OnPropertyChanged(nameof(RecommendationText10));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 51, Name = "11. Lubrication fault")]
        public string RecommendationText11
        {
            get => recommendationText11;
            set
            {
                if (string.Equals(recommendationText11, value, System.StringComparison.Ordinal)) return;
                recommendationText11 = value;

                OnPropertyChanged(nameof(RecommendationText11));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 53, Name = "12. Unstable foundation")]
        public string RecommendationText12
        {
            get => recommendationText12;
            set
            {
                if (string.Equals(recommendationText12, value, System.StringComparison.Ordinal)) return;
                recommendationText12 = value;

                OnPropertyChanged(nameof(RecommendationText12));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 55, Name = "13. Abnormal end thrust")]
        public string RecommendationText13
        {
            get => recommendationText13;
            set
            {
                if (string.Equals(recommendationText13, value, System.StringComparison.Ordinal)) return;
                recommendationText13 = value;

                OnPropertyChanged(nameof(RecommendationText13));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 57, Name = "14. Ext source vibration")]
        public string RecommendationText14
        {
            get => recommendationText14;
            set
            {
                if (string.Equals(recommendationText14, value, System.StringComparison.Ordinal)) return;
                recommendationText14 = value;

                OnPropertyChanged(nameof(RecommendationText14));
            }
        }

        [DataMember]
        [Display(GroupName = "Recommendations", Order = 59, Name = "15. Bearing contamination")]
        public string RecommendationText15
        {
            get => recommendationText15;
            set
            {
                if (string.Equals(recommendationText15, value, System.StringComparison.Ordinal)) return;
                recommendationText15 = value;

                OnPropertyChanged(nameof(RecommendationText15));
            }
        }

        /// <summary>
        /// Values from 0 to 10 inclusive are stored as given. Anything outside that range resets
        /// the threshold to 1 instead of clamping it to the nearest bound. For example, 12 and -3
        /// both become 1. NaN fails both comparisons and also becomes 1.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Parameter", Order = 60, Name = "    Threshold")]
        public double Threshold
        {
            get => threshold;
            set
            {
                if (threshold == value) return;
                if (value >= 0 && value <= 10)
                {
                    threshold = value;

                    OnPropertyChanged(nameof(Threshold));
                }
                else
                {
                    // A rejected value still raises a notification, even when the threshold was
                    // already 1.
                    threshold = 1;
                    OnPropertyChanged(nameof(Threshold));
                }
            }
        }

        /// <summary>
        /// Values from 0 to 5 inclusive are accepted. Anything else, such as -1 or 8, resets the
        /// count to 5, the largest allowed value, and raises a notification.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Parameter", Order = 60, Name = "    Max. recommendations")]
        public int MaxRecomandations
        {
            get => maxRecomandations;
            set
            {
                if (maxRecomandations == value) return;
                if (value >= 0 && value <= 5)
                {
                    maxRecomandations = value;

                    OnPropertyChanged(nameof(MaxRecomandations));
                }
                else
                {
                    maxRecomandations = 5;
                    OnPropertyChanged(nameof(MaxRecomandations));
                }
            }
        }

        /// <summary>
        /// SetGridSettings places the detail panel and its connector from detailPosition and
        /// showDetails, and writes the results into the shared private fields. It is called from
        /// the getters of ShowDetails, Grid1Row_Details, Grid1Col_Details and both Show_*_Connector
        /// properties, so those fields are only current right after one of those reads.
        /// </summary>
        [DefaultValue(5)]
        private void SetGridSettings()
        {
            // Connector Visibility //

            switch (detailPosition)
            {
                // With the panel on the right, it sits in grid column 4 of row 0. The horizontal
                // connector is visible only when details are shown.
                case CMSDiagDetailPosition.Right:
                    show_Vertical_Connector = false;
                    show_Horizontal_Connector = showDetails;
                    grid1Col_Details = 4;
                    grid1Row_Details = 0;
                    break;

                // With the panel at the bottom, it sits in grid row 7 of column 0. Only the
                // vertical connector can be visible.
                case CMSDiagDetailPosition.Bottom:
                    show_Vertical_Connector = showDetails;
                    show_Horizontal_Connector = false;
                    grid1Col_Details = 0;
                    grid1Row_Details = 7;
                    break;

                // Any other position value leaves the fields exactly as the last call set them.
                default:
                    break;
            }

            // When details are hidden, both connectors are hidden and the panel cell returns to
            // 0,0, whatever the position. This overrides the switch above.
            if (!showDetails)
            {
                show_Vertical_Connector = false;
                show_Horizontal_Connector = false;
                grid1Col_Details = 0;
                grid1Row_Details = 0;
            }

            // The mouse rectangle is set to start at 0,0 and span the current sizeW by sizeH, so
            // it covers only the base tile and never includes the detail panel.
            xMouseRec = 0;
            yMouseRec = 0;
            hMouseRec = sizeH;
            wMouseRec = sizeW;
        }

        #endregion General

        #region Private fields

        // Private Properties with default values
        private bool showDetails = false;

        // Size
        private int sizeW = 95;

        /// <summary>
        /// Starting at 120 instead of 115 means the constructor's SizeH = 115 is a real change, so
        /// that setter runs in full.
        /// </summary>
        private int sizeH = 120;

        // Position
        private CMSDiagDetailPosition detailPosition = CMSDiagDetailPosition.Bottom;

        // Font

        [DefaultValue(1)]
        private int fontSize = 14;

        /// <summary>
        /// The field starts at FontWeight.Normal, matching the DefaultValue on Fontweight.
        /// </summary>
        private FontWeight fontweight = FontWeight.Normal;
        public string font_Weight = "";

        // Recommendation texts
        private string recommendationText1 = "Text 1";

        [DefaultValue("Text 1")]
        private string recommendationText2 = "Text 2";

        [DefaultValue("Text 2")]
        private string recommendationText3 = "Text 3";

        /// <summary>
        /// Recommendations 4 to 15 start with the same kind of placeholder. The constructor
        /// replaces every one of them.
        /// </summary>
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

        // Threshold

        private double threshold = 1;

        // Max. Recommendations
        [DefaultValue(1)]
        private int maxRecomandations = 5;

        // Layout Calculation
        private int grid1Row6_Heigth = 1;

        /// <summary>
        /// grid1Col4_Width is written only by the Grid1Col4_Width getter and read directly by
        /// Horizontal_Connector_Width.
        /// </summary>
        private int grid1Col4_Width = 1;
        private int grid1Row_Details = 0;
        private int grid1Col_Details = 0;
        private bool show_Vertical_Connector = false;
        private bool show_Horizontal_Connector = false;
        /// <summary>
        /// The connector sizes start at 1, which is the fallback their getters return whenever a
        /// connector has no usable length.
        /// </summary>
        private int vertical_Connector_Heigth = 1;
        private int horizontal_Connector_Width = 1;

        // Information Circle
        private bool infoActive = false;
        /// <summary>
        /// InfoActiveDetails returns this field, and no member of this class assigns it, so it
        /// stays true.
        /// </summary>
        private bool infoActiveDetails = true;

        // Bad Quality
        private bool showQBad = true;

        #endregion Private fields

        #region Layout Calculation

        /// <summary>
        /// The height of grid row 6 is SizeH minus 255, but never less than 1. For example, the
        /// default 115 gives -140, which becomes 1, while 300 gives 45.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int Grid1Row6_Heigth
        {
            get
            {
                grid1Row6_Heigth = SizeH - 255;
                if (!(grid1Row6_Heigth > 0)) grid1Row6_Heigth = 1;
                return grid1Row6_Heigth;
            }
        }

        /// <summary>
        /// The width of grid column 4 is SizeW minus 172, but never less than 1. For example, 95
        /// gives 1 and 250 gives 78.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int Grid1Col4_Width
        {
            get
            {
                grid1Col4_Width = SizeW - 172;
                if (!(grid1Col4_Width > 0)) grid1Col4_Width = 1;
                return grid1Col4_Width;
            }
        }

        /// <summary>
        /// The row index is recomputed by SetGridSettings on each read. It is 7 only for a visible
        /// bottom panel and 0 otherwise.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int Grid1Row_Details
        {
            get
            {
                SetGridSettings();
                return grid1Row_Details;
            }
        }

        /// <summary>
        /// The column index is 4 only for a visible right panel and 0 otherwise.
        /// </summary>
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
        /// The vertical connector is true only when details are shown and the position is Bottom.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool Show_Vertical_Connector
        {
            get
            {
                SetGridSettings();
                return show_Vertical_Connector;
            }
        }

        /// <summary>
        /// The horizontal connector is true only when details are shown and the position is Right.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool Show_Horizontal_Connector
        {
            get
            {
                SetGridSettings();
                return show_Horizontal_Connector;
            }
        }

        /// <summary>
        /// For a bottom panel, the connector is the row 6 height plus 20, and any result of 21 or
        /// less falls back to 1. Because row 6 is at least 1, the connector gets a real length only
        /// when SizeH is 257 or more. For example, SizeH 256 gives 1 + 20 = 21, which becomes 1,
        /// while 300 gives 45 + 20 = 65.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int Vertical_Connector_Heigth
        {
            get
            {
                if (detailPosition == CMSDiagDetailPosition.Bottom)
                {
                    vertical_Connector_Heigth = Grid1Row6_Heigth + 20;
                    if (!(vertical_Connector_Heigth > 21)) vertical_Connector_Heigth = 1;
                    return vertical_Connector_Heigth;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// For a right panel, this uses the stored grid1Col4_Width field rather than the
        /// Grid1Col4_Width property, so its result depends on that property having been read since
        /// SizeW last changed. Example: once Grid1Col4_Width has been read with SizeW 250, the
        /// field holds 78 and the width is 78. If it has never been read, the field is still 1,
        /// which is 21 or less, so the width is 1.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int Horizontal_Connector_Width
        {
            get
            {
                if (detailPosition == CMSDiagDetailPosition.Right)
                {
                    horizontal_Connector_Width = grid1Col4_Width;
                    if (!(horizontal_Connector_Width > 21)) horizontal_Connector_Width = 1;
                    return horizontal_Connector_Width;
                }
                else
                {
                    return 1;
                }
            }
        }

        #endregion Layout Calculation

        #region Additional Properties

        /// <summary>
        /// InfoActive is true when HmiStatus is a CMSDiag_Status with any of its six alarm flags
        /// set, meaning level 1 or 2 on axis X, Y or Z. A null status, or a status of another type,
        /// gives false.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool InfoActive
        {
            get
            {
                infoActive = false;
                if (HmiStatus != null && HmiStatus is CMSDiag_Status)
                {
                    if ((HmiStatus as CMSDiag_Status).Alarm1X || (HmiStatus as CMSDiag_Status).Alarm2X || (HmiStatus as CMSDiag_Status).Alarm1Y || (HmiStatus as CMSDiag_Status).Alarm2Y || (HmiStatus as CMSDiag_Status).Alarm1Z || (HmiStatus as CMSDiag_Status).Alarm2Z)
                    {
                        infoActive = true;
                    }
                }
                return infoActive;
            }
        }

        [Display(AutoGenerateField = false)]
        public bool InfoActiveDetails
        {
            get
            {
                return infoActiveDetails;
            }
        }

        /// <summary>
        /// Bad quality is reported unless the status is a CMSDiag_Status with QBad false. A null
        /// status, or a status of another type, therefore also shows the bad-quality indicator. The
        /// result is stored in showQBad before it is returned.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowQBad
        {
            get
            {
                bool result = false;
                if (HmiStatus != null && HmiStatus is CMSDiag_Status)
                {
                    if ((HmiStatus as CMSDiag_Status).QBad)
                    {
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
                showQBad = result;
                return showQBad;
            }
        }

        #endregion Additional Properties
    }
}
