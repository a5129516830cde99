/*
 * Describes a two-state motor symbol on a process display and recomputes its layout and appearance
 * from a few editable settings. Setters for Size, ShowCurrent and GraphicPosition store the new
 * value, raise change notifications for every computed property that reads it, and then call
 * SetSizeAndPosition to update Height and Width. The computed grid, symbol and value sizes are
 * rebuilt on each read from size, showCurrent and graphicPosition, so they never go stale. The
 * live status decides whether the symbol counts as connected and which rotation angle applies.
 * Clone copies the settings into a fresh instance, and each setter there reruns these same
 * dependency chains.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Under DataContract serialization only members marked DataMember are written, so the computed
    /// layout properties and the font weight strings are not persisted and are rebuilt from the
    /// stored settings.
    /// </summary>
    [DataContract]
    public class Mot2FObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {

        #region General section
            /// <summary>
            /// Is symbol connected
            /// </summary>
            [Display(AutoGenerateField = false)]
            public override bool Connection
            {
                get
                {
                    // The status is read through a safe cast, so a missing status and a status of
                    // another type both count as not connected.
                    var status = Status as Mot2F_Status;
                    if(status == null) return false;
                    if(status.StatusNr < 0)    // <0 No connexion
                    return false;   
                    // A StatusNr of zero or any positive number counts as connected; only a
                    // negative number means no connection.
                    return true;
                }
            }

            /// <summary>
            /// Like the other plain settings, this setter returns early when the value is
            /// unchanged, so PropertyChanged fires only on a real change and repeated assignments
            /// from bindings do not cause refresh loops.
            /// </summary>
            [DataMember]
            [Display(GroupName = "View", Order = 2,Name ="Show manual mode ")]
            [DefaultValue(true)]
            public bool ShowManualMode
            {
                get
                {
                    return showManualMode;
                }
                set
                {
                    if (showManualMode == value) return;
                    showManualMode = value;
                    OnPropertyChanged("ShowManualMode");
                }
            }
            private bool showManualMode = true;

            [DataMember]
            [Display(GroupName = "View", Order = 3,Name ="Show auto mode ")]
            [DefaultValue(true)]
            public bool ShowAutoMode
            {
                get
                {
                    return showAutoMode;
                }
                set
                {
                    if (showAutoMode == value) return;
                    showAutoMode = value;
                    OnPropertyChanged("ShowAutoMode");
                }
            }
            private bool showAutoMode = true;

            [DataMember]
            [Display(GroupName = "View", Order = 4,Name ="Show current")]
            [DefaultValue(false)]
            public bool ShowCurrent
            {
                get
                {
                    return showCurrent;
                }
                set
                {
                    // The field is written before any notification so that a listener reading the
                    // dependent properties during the event already sees the new value.
                    if (showCurrent == value) return;
                    showCurrent = value;
                    // GridSize3, GridSize4, CurrentValueRow and CurrentValueCol all read
                    // showCurrent, so they are notified here; a new property that depends on
                    // showCurrent must be added to this list or bound views will show old values.
                    OnPropertyChanged("GridSize3");
                    OnPropertyChanged("GridSize4");
                    OnPropertyChanged("CurrentValueRow");
                    OnPropertyChanged("CurrentValueCol");
                    OnPropertyChanged("ShowCurrent");
                    // This must run after the field is updated, because SetSizeAndPosition reads
                    // showCurrent to decide whether to add height at the bottom or width at the
                    // right.
                    SetSizeAndPosition();
                }
            }
            private bool showCurrent = false;

            [DataMember]
            [Display(GroupName = "View", Order = 5,Name ="Current position")]
            [DefaultValue(CurrentGraphicPosition.Bottom)]
            public CurrentGraphicPosition GraphicPosition
            {
                get
                {
                    return graphicPosition;
                }
                set
                {
                    // Repeating the current position changes nothing and skips the layout
                    // recomputation below; choosing Right while ShowCurrent is off changes
                    // notifications only, and Height and Width stay at size + 15 by size.
                    if (graphicPosition == value) return;
                    graphicPosition = value;
                    OnPropertyChanged("GridSize3");
                    OnPropertyChanged("GridSize4");
                    OnPropertyChanged("CurrentValueRow");
                    OnPropertyChanged("CurrentValueCol");
                    OnPropertyChanged("GraphicPosition");
                    SetSizeAndPosition();
                }
            }
            private CurrentGraphicPosition graphicPosition = CurrentGraphicPosition.Bottom;

        #endregion

        #region Style section
            /// <summary>
            /// Size drives the whole layout: SymbolSize, SymbolSizeXY, GridSize1, GridSize2 and
            /// ValueWidth are all derived from it on read, and Height and Width are set from it
            /// through SetSizeAndPosition.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Style", Order = 9,Name ="Size")]
            public int Size
            {
                get
                {
                    return size;
                }
                set
                {
                    if (size == value) return;
                    // The raw value is stored and announced first, and only then checked against
                    // the lower bound, so an input such as 50 causes two rounds of notifications:
                    // one for 50 and one for the corrected 80.
                    size = value;
                    OnPropertyChanged("SymbolSize");
                    OnPropertyChanged("SymbolSizeXY");
                    OnPropertyChanged("GridSize1");
                    OnPropertyChanged("ValueWidth");
                    OnPropertyChanged("GridSize2");
                    OnPropertyChanged("Size");
                    // Values below 79 are replaced with 80, the default size; there is no upper
                    // bound, so a large value is kept and GridSize1 falls into its 24 step.
                    if (size < 79)
                    {
                        size = 80;
                        OnPropertyChanged("SymbolSize");
                        OnPropertyChanged("SymbolSizeXY");
                        OnPropertyChanged("GridSize1");
                        OnPropertyChanged("ValueWidth");
                        OnPropertyChanged("GridSize2");
                        OnPropertyChanged("Size");
                    }
                    // This runs after the lower bound is applied, so Height and Width always use
                    // the corrected size; for example 50 becomes 80 and gives 95 x 80 when the
                    // current is hidden.
                    SetSizeAndPosition();
                }
            }
            private int size = 80;

            // Height and Width are recomputed on every real change of Size, ShowCurrent and
            // GraphicPosition, with room added for the current value. For example, size 80 gives
            // 95 x 80, which matches the constructor defaults; with the current shown at the
            // bottom that becomes 120 x 80, and at the right 95 x 150.
            void SetSizeAndPosition()
            {
                Height = size + 15;
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom) { Height = size + 40; }
                Width = size;
                if (showCurrent && graphicPosition == CurrentGraphicPosition.Right) { Width = size + 70; }
            }

            [Display(AutoGenerateField = false)]
            public int SymbolSize
            {
                get
                {
                    // This reads GridSize1, so the grid step follows the current size. For example,
                    // size 80 with gridSize1 20 gives 80 - 40 + 2 = 42.
                    symbolSize = size - (2 * GridSize1) + 2;
                    return symbolSize;
                }
            }
            private int symbolSize = 30;

            [Display(AutoGenerateField = false)]
            public int SymbolSizeXY
            {
                get
                {
                    // This halves SymbolSize for the current size. With SymbolSize 42 it returns
                    // 21, and integer division drops any odd half.
                    symbolSizeXY = SymbolSize / 2;
                    return symbolSizeXY;
                }
            }
            private int symbolSizeXY = 15;

            [Display(AutoGenerateField = false)]
            public int ValueWidth
            {
                get
                {
                    // This reads GridSize1 and GridSize2. With size 80 it gives
                    // 40 + 30 - 1 = 69; with size 120 it gives 48 + 62 - 1 = 109.
                    valueWidth = (2 * GridSize1) + GridSize2 - 1;
                    return valueWidth;
                }
            }
            private int valueWidth = 59;

            [Display(AutoGenerateField = false)]
            public int GridSize1
            {
                get
                {
                    // Size up to 60 gives 15, 61 to 100 gives 20, and anything larger gives 24.
                    if (size <= 60)
                    {
                        gridSize1 = 15;
                    }
                    else if (size > 60 && size <= 100)
                    {
                        gridSize1 = 20;
                    }
                    else
                    {
                        gridSize1 = 24;
                    }
                    return gridSize1;
                }
            }
            private int gridSize1 = 20;

            /// <summary>
            /// The GridSize2 getter reuses the GridSize1 step and takes off two steps and a margin
            /// of 10; size 80 gives 80 - 40 - 10 = 30 and size 60 gives 60 - 30 - 10 = 20.
            /// </summary>
            [Display(AutoGenerateField = false)]
            public int GridSize2
            {
                get
                {
                    gridSize2 = size - (2 * GridSize1) - 10;
                    return gridSize2;
                }
            }
            private int gridSize2 = 30;

            [Display(AutoGenerateField = false)]
            public int GridSize3
            {
                get
                {
                    // GridSize3 is 35 only when the current value is shown below the symbol;
                    // otherwise it is 1, which keeps that grid slot near zero.
                    if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                        gridSize3 = 35;
                    else
                        gridSize3 = 1;
                    return gridSize3;
                }
            }
            private int gridSize3 = 1;

            [Display(AutoGenerateField = false)]
            public int GridSize4
            {
                get
                {
                    // GridSize4 is 80 only when the current value is shown to the right; in every
                    // other case it falls back to 1.
                    if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                        gridSize4 = 80;
                    else
                        gridSize4 = 1;
                    return gridSize4;
                }
            }
            private int gridSize4 = 1;

            [Display(AutoGenerateField = false)]
            public int CurrentValueRow
            {
                get
                {
                    // Row 4 is the starting value, and only the Right position moves the current
                    // value to row 2; with ShowCurrent off the row stays at 4.
                    currentValueRow = 4;
                    if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom) 
                        {
                            currentValueRow = 4; 
                        }
                    if (showCurrent && graphicPosition == CurrentGraphicPosition.Right) 
                        {
                            currentValueRow = 2; 
                        }
                    return currentValueRow;
                }
            }
            private int currentValueRow = 4;

            [Display(AutoGenerateField = false)]
            public int CurrentValueCol
            {
                get
                {
                    // Column 0 is the starting value, and only the Right position moves the
                    // current value to column 3; with ShowCurrent off the column stays at 0.
                    currentValueCol = 0;
                    if (showCurrent && graphicPosition == CurrentGraphicPosition.Bottom)
                        {
                            currentValueCol = 0;
                        }
                    if (showCurrent && graphicPosition == CurrentGraphicPosition.Right)
                        {
                            currentValueCol = 3;
                        }
                    return currentValueCol;
                }
            }
            private int currentValueCol = 1;

        #endregion

        #region Font value section
            /// <summary>
            /// The value font size is kept between 8 and 18, and CurrentValueHeight reads it, so
            /// both are notified on every change.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Font value", Order = 10,Name ="Font size")]
            [DefaultValue(15)]
            public int FontSizeValue
            {
                get
                {
                    return fontSizeValue;
                }
                set
                {
                    if (fontSizeValue == value) return;
                    // The raw input is stored and announced before the range check, so 25 is first
                    // published as 25 and then corrected to 18 with a second round of
                    // notifications.
                    fontSizeValue = value;
                    OnPropertyChanged("CurrentValueHeight");
                    OnPropertyChanged("FontSizeValue");
                    // The two checks run in order and at most one of them can apply, because the
                    // result always lands inside the 8 to 18 range.
                    if (fontSizeValue < 8)
                    {
                        fontSizeValue = 8;
                        OnPropertyChanged("CurrentValueHeight");
                        OnPropertyChanged("FontSizeValue");
                    }
                    if (fontSizeValue > 18)
                    {
                        fontSizeValue = 18;
                        OnPropertyChanged("CurrentValueHeight");
                        OnPropertyChanged("FontSizeValue");
                    }
                }
            }
            private int fontSizeValue = 15;

            /// <summary>
            /// The enum is persisted, while Font_Weight_Value holds its name as a string for
            /// bindings that need text, such as "Bold" for FontWeight.Bold.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Font value", Order = 11,Name ="Weight")]
            [DefaultValue(FontWeight.Bold)]
            public FontWeight FontweightValue
            {
                get
                {
                    // This getter also writes the string mirror. The mirror's setter skips equal
                    // values, so reading the property normally raises no event, but it does resync
                    // the string after the enum has been restored without the setter, for example
                    // by deserialization.
                    Font_Weight_Value = fontweightValue.ToString();
                    return fontweightValue;
                }
                set
                {
                    if (fontweightValue == value) return;
                    fontweightValue = value;
                    OnPropertyChanged("FontweightValue");
                    // The mirror is updated after the enum's own notification, so listeners on
                    // FontweightValue may briefly see the old string.
                    Font_Weight_Value = fontweightValue.ToString();
                }
            }
            private FontWeight fontweightValue = FontWeight.Bold;

            /// <summary>
            /// This field is not a DataMember, so its value always comes from the enum's name
            /// through the FontweightValue accessors.
            /// </summary>
            [Display(AutoGenerateField = false)]
            public string Font_Weight_Value
            {
                get
                {
                    return font_Weight_Value;
                }
                set
                {
                    if (font_Weight_Value == value) return;
                    font_Weight_Value = value;
                    OnPropertyChanged("Font_Weight_Value");
                }
            }
            private string font_Weight_Value = "Bold";

            /// <summary>
            /// The unit font size is kept between 8 and 14. Unlike the value font size, no other
            /// computed property depends on it, so only its own notification is raised.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Font unit", Order = 12,Name ="Font size")]
            [DefaultValue(10)]
            public int FontSizeUnit
            {
                get
                {
                    return fontSizeUnit;
                }
                set
                {
                    if (fontSizeUnit == value) return;
                    fontSizeUnit = value;
                    OnPropertyChanged("FontSizeUnit");
                    // Out-of-range input is stored and announced first and then corrected; for
                    // example 4 becomes 8 and 20 becomes 14, with two notifications each.
                    if (fontSizeUnit < 8)
                    {
                        fontSizeUnit = 8;
                        OnPropertyChanged("FontSizeUnit");
                    }
                    if (fontSizeUnit > 14)
                    {
                        fontSizeUnit = 14;
                        OnPropertyChanged("FontSizeUnit");
                    }
                }
            }
            private int fontSizeUnit = 10;

            /// <summary>
            /// This works the same way as FontweightValue, but its mirror is Font_Weight_Unit and
            /// its default is Normal.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Font unit", Order = 13,Name ="Weight")]
            [DefaultValue(FontWeight.Normal)]
            public FontWeight FontweightUnit
            {
                get
                {
                    // The same resync-on-read applies here: if fontweightUnit and its string
                    // disagree, the first read updates Font_Weight_Unit and raises its change
                    // event.
                    Font_Weight_Unit = fontweightUnit.ToString();
                    return fontweightUnit;
                }
                set
                {
                    if (fontweightUnit == value) return;
                    fontweightUnit = value;
                    OnPropertyChanged("FontweightUnit");
                    Font_Weight_Unit = fontweightUnit.ToString();
                }
            }
            private FontWeight fontweightUnit = FontWeight.Normal;

            /// <summary>
            /// This is the text form of FontweightUnit; it is written only from FontweightUnit's
            /// accessors and is not serialized.
            /// </summary>
            [Display(AutoGenerateField = false)]
            public string Font_Weight_Unit
            {
                get
                {
                    return font_Weight_Unit;
                }
                set
                {
                    if (font_Weight_Unit == value) return;
                    font_Weight_Unit = value;
                    OnPropertyChanged("Font_Weight_Unit");
                }
            }
            private string font_Weight_Unit = "Normal";

            /// <summary>
            /// The value row height is chosen from fontSizeValue, which its setter keeps between 8
            /// and 18. The later checks override the earlier ones, so 8 gives 25, 9 to 13 give 22,
            /// 14 to 16 give 25, and 17 and 18 give 30.
            /// </summary>
            [Display(AutoGenerateField = false)]
            public int CurrentValueHeight
            {
                get
                {
                    currentValueHeight = 25;
                    if (fontSizeValue > 8)
                    {
                        currentValueHeight = 22;
                    }
                    if (fontSizeValue > 13)
                    {
                        currentValueHeight = 25;
                    }
                    if (fontSizeValue > 16)
                    {
                        currentValueHeight = 30;
                    }
                    return currentValueHeight;
                }
            }
            private int currentValueHeight = 25;
        #endregion

        #region Value section
            [DataMember]
            [Display(GroupName = "Value", Order = 20,Name ="Display unit ")]
            [DefaultValue("%")]
            public string DisplayUnit
            {
                get
                {
                    return displayUnit;
                }
                set
                {
                    // The unit text is stored as given, with no trimming or length limit, and an
                    // empty string is accepted.
                    if (displayUnit == value) return;
                    displayUnit = value;
                    OnPropertyChanged("DisplayUnit");
                }
            }
            private string displayUnit = "%";

            [DataMember]
            [Display(GroupName = "Value", Order = 21,Name ="Decimal places")]
            [DefaultValue(0)]
            public int DecimalPlaces
            {
                get
                {
                    return decimalPlaces;
                }
                set
                {
                    // The number of decimal places is stored as given, with no range check, so it
                    // is up to the consumer to handle negative or very large counts.
                    if (decimalPlaces == value) return;
                    decimalPlaces = value;
                    OnPropertyChanged("DecimalPlaces");
                }
            }
            private int decimalPlaces = 0;

        #endregion

        #region Settings section
            /// <summary>
            /// GraphicType is persisted as the enum, and the numeric GType derived from it is
            /// notified here because it reads the same field.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Style", Order = 30,Name ="Graphic type")]
            [DefaultValue(MotGraphicType.Motor)]
            public MotGraphicType GraphicType
            {
                get
                {
                    return graphicType;
                }
                set
                {
                    if (graphicType == value) return;
                    graphicType = value;
                    // GType is announced before GraphicType, and both come after the field is
                    // written, so either listener reads the new graphic.
                    OnPropertyChanged("GType");
                    OnPropertyChanged("GraphicType");
                }
            }
            private MotGraphicType graphicType = MotGraphicType.Motor;

            /// <summary>
            /// This angle applies when the status is not in a running state, as RotaionAngle
            /// decides; RotaionAngle is notified because it may be returning this value.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Style", Order = 31,Name ="Rotation angle (off)")]
            public int RotaionAngleOff
            {
                get
                {
                    return rotaionAngleOff;
                }
                set
                {
                    if (rotaionAngleOff == value) return;
                    rotaionAngleOff = value;
                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOff");
                    // Values of 360 or more are reset to 0, not wrapped, so 370 becomes 0 rather
                    // than 10, while 359 and -359 are kept.
                    if (rotaionAngleOff >= 360)
                    {
                        rotaionAngleOff = 0;
                        OnPropertyChanged("RotaionAngle");
                        OnPropertyChanged("RotaionAngleOff");
                    }
                    // The negative bound mirrors the positive one: -360 and below are reset to 0,
                    // and every reset raises both notifications a second time.
                    if (rotaionAngleOff <= -360)
                    {
                        rotaionAngleOff = 0;
                        OnPropertyChanged("RotaionAngle");
                        OnPropertyChanged("RotaionAngleOff");
                    }
                }
            }
            private int rotaionAngleOff = 0;

            /// <summary>
            /// This follows the same reset rules as RotaionAngleOff, and applies when RotaionAngle
            /// sees StatusNr 1 or 3.
            /// </summary>
            [DataMember]
            [Display(GroupName = "Style", Order = 32,Name ="Rotation angle (on)")]
            public int RotaionAngleOn
            {
                get
                {
                    return rotaionAngleOn;
                }
                set
                {
                    if (rotaionAngleOn == value) return;
                    rotaionAngleOn = value;
                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOn");
                    // Input such as 720 is stored, announced, then reset to 0 and announced again,
                    // so listeners see two changes for one assignment.
                    if (rotaionAngleOn >= 360)
                    {
                        rotaionAngleOn = 0;
                        OnPropertyChanged("RotaionAngle");
                        OnPropertyChanged("RotaionAngleOn");
                    }
                    if (rotaionAngleOn <= -360)
                    {
                        rotaionAngleOn = 0;
                        OnPropertyChanged("RotaionAngle");
                        OnPropertyChanged("RotaionAngleOn");
                    }
                }
            }
            private int rotaionAngleOn = 0;

            /// <summary>
            /// This is computed on each read and not serialized. It changes with the live status,
            /// but this class does not raise its notification when the status changes, only when
            /// one of the two angles is set.
            /// </summary>
            [Display(AutoGenerateField = false)]
            public int RotaionAngle
            {
                get
                {
                    // The off angle is the fallback, so a missing status, a status of another
                    // type, and any StatusNr other than 1 or 3 all use RotaionAngleOff.
                    rotaionAngle = rotaionAngleOff;
                    if (HmiStatus != null && HmiStatus is Mot2F_Status)
                    {
                        // This reads HmiStatus, while Connection reads Status; the two may refer
                        // to different objects, so a symbol can show the on angle while its
                        // connection state is computed from the other status.
                        switch ((HmiStatus as Mot2F_Status).StatusNr)
                        {
                            case 1:
                                rotaionAngle = rotaionAngleOn;
                                break;
                            case 3:
                                rotaionAngle = rotaionAngleOn;
                                break;
                        }
                    }
                    return rotaionAngle;
                }
            }
            private int rotaionAngle = 0;

            #region Linked blocks section

                /// <summary>
                /// Each interlock entry holds the identifier of a linked block as free text. The
                /// default is an empty string, and each value is stored exactly as entered, with no
                /// check that the block exists.
                /// </summary>
                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release forward (rFw)")]
                public string Release_Forward
                {
                    get
                    {
                        return linkBlockIDStr1;
                    }
                    set
                    {
                        if (linkBlockIDStr1 == value) return;
                        linkBlockIDStr1 = value;
                        OnPropertyChanged("Release_Forward");
                    }
                }
                /// <summary>
                /// The numbered backing fields follow the display order: 1 to 3 are the release
                /// links and 4 to 8 are the protection links.
                /// </summary>
                private string linkBlockIDStr1 = "";

                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release stop (rOff)")]
                public string Release_Stop
                {
                    get
                    {
                        return linkBlockIDStr2;
                    }
                    set
                    {
                        if (linkBlockIDStr2 == value) return;
                        linkBlockIDStr2 = value;
                        OnPropertyChanged("Release_Stop");
                    }
                }
                private string linkBlockIDStr2 = "";

                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Release reverse (rRv)")]
                public string Release_Reverse
                {
                    get
                    {
                        return linkBlockIDStr3;
                    }
                    set
                    {
                        if (linkBlockIDStr3 == value) return;
                        linkBlockIDStr3 = value;
                        OnPropertyChanged("Release_Reverse");
                    }
                }
                private string linkBlockIDStr3 = "";

                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Protection forward (pFw)")]
                public string Protection_Forward
                {
                    get
                    {
                        return linkBlockIDStr4;
                    }
                    set
                    {
                        if (linkBlockIDStr4 == value) return;
                        linkBlockIDStr4 = value;
                        OnPropertyChanged("Protection_Forward");
                    }
                }
                private string linkBlockIDStr4 = "";

                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 44, Name = "Protection stop in forward direction (pOffFw)")]
                public string Protection_StopForward
                {
                    get
                    {
                        return linkBlockIDStr5;
                    }
                    set
                    {
                        if (linkBlockIDStr5 == value) return;
                        linkBlockIDStr5 = value;
                        OnPropertyChanged("Protection_StopForward");
                    }
                }
                private string linkBlockIDStr5 = "";

                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 45, Name = "Protection stop (pOff)")]
                public string Protection_Stop
                {
                    get
                    {
                        return linkBlockIDStr6;
                    }
                    set
                    {
                        if (linkBlockIDStr6 == value) return;
                        linkBlockIDStr6 = value;
                        OnPropertyChanged("Protection_Stop");
                    }
                }
                private string linkBlockIDStr6 = "";

                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 46, Name = "Protection stop in reverse direction (pOffRv)")]
                public string Protection_StopReverse
                {
                    get
                    {
                        return linkBlockIDStr7;
                    }
                    set
                    {
                        if (linkBlockIDStr7 == value) return;
                        linkBlockIDStr7 = value;
                        OnPropertyChanged("Protection_StopReverse");
                    }
                }
                private string linkBlockIDStr7 = "";

                [DataMember]
                [Display(GroupName = "Interlock: Link to block", Order = 47, Name = "Protection reverse (pRv)")]
                public string Protection_Reverse
                {
                    get
                    {
                        return linkBlockIDStr8;
                    }
                    set
                    {
                        if (linkBlockIDStr8 == value) return;
                        linkBlockIDStr8 = value;
                        OnPropertyChanged("Protection_Reverse");
                    }
                }
                private string linkBlockIDStr8 = "";

            #endregion

            /// <summary>
            /// GType is the numeric form of GraphicType that the view consumes; it is recomputed on
            /// each read and announced from the GraphicType setter.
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
            /// This maps Motor, Pump, Fan and Heater to 1 through 4. Any other enum value,
            /// including one cast from an unknown integer, falls back to 1, the motor graphic.
            /// </summary>
            private int GetGraphicType(MotGraphicType graphicType)
            {
                switch (graphicType)
                {
                    case MotGraphicType.Motor:
                        return 1;
                    case MotGraphicType.Pump:
                        return 2;
                    case MotGraphicType.Fan:
                        return 3;
                    case MotGraphicType.Heater:
                        return 4;
                    default:
                        return 1;
                }
            }
        #region Faceplate section

        /// <summary>
        /// This faceplate option is persisted like the view settings but changes no layout, so only
        /// its own notification is raised.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Faceplate", Order = 50, Name = "Show auto mode button")]
        [DefaultValue(true)]
        public bool ShowAutoModeButton
        {
            get
            {
                return showAutoModeButton;
            }
            set
            {
                if (showAutoModeButton == value) return;
                showAutoModeButton = value;
                OnPropertyChanged("ShowAutoModeButton");
            }
        }
        private bool showAutoModeButton = true;

        #endregion

        #endregion

        /// <summary>
        /// The starting Height and Width are set directly, not through SetSizeAndPosition, because
        /// none of the layout setters run for the default values.
        /// </summary>
        public Mot2FObject()
            : base()
        {
            Height = 95;
            Width = 80;
            // Each instance starts with its own Faceplate object, so separately built symbols do
            // not share faceplate data unless Data is assigned later.
            Data = new Faceplate();
        }

        /// <summary>
        /// Initializer assignments run in the order written, and ShowCurrent, GraphicPosition and
        /// Size each recompute Height and Width. The last one therefore decides the result: for a
        /// source with Size 120 and the current shown at the bottom, ShowCurrent first gives 120 x
        /// 80, and then Size gives 160 x 120.
        /// </summary>
        public object Clone()
        {
            // The clone gets its own copy of Data. The view, size, font, value, style and
            // interlock settings are copied.
            return new Mot2FObject()
            {
                Data = CopyOfData(),
                ShowManualMode = ShowManualMode,
                ShowAutoMode = ShowAutoMode,
                ShowCurrent = ShowCurrent,
                GraphicPosition = GraphicPosition,
                Size = Size,
                FontSizeValue = FontSizeValue,
                FontweightValue = FontweightValue,
                FontSizeUnit = FontSizeUnit,
                FontweightUnit = FontweightUnit,
                DisplayUnit = DisplayUnit,
                DecimalPlaces = DecimalPlaces,
                GraphicType = GraphicType,
                RotaionAngleOff = RotaionAngleOff,
                RotaionAngleOn = RotaionAngleOn,
                Release_Forward = Release_Forward,
                Release_Stop = Release_Stop,
                Release_Reverse = Release_Reverse,
                Protection_Forward = Protection_Forward,
                Protection_StopForward = Protection_StopForward,
                Protection_Stop = Protection_Stop,
                Protection_StopReverse = Protection_StopReverse,
                Protection_Reverse = Protection_Reverse,
                ShowAutoModeButton = ShowAutoModeButton,
            };
        }
    }
}
//** eof file **
