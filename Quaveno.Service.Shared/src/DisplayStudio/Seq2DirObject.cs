/*
 * Models a Seq2Dir faceplate element for a display designer: it holds the editable settings and
 * turns the live status into values for display. The settings are sizes, fonts, colours, ten start
 * and ten stop step names, and interlock and step-condition block links, all serialized through
 * DataMember and arranged in property-editor groups. Each setter stores a value only when it
 * differs from the stored one and raises a change notification under the property's own name; some
 * setters clamp afterwards. The Size setter is the single layout input: it raises notifications
 * for four derived sizes that are computed on read, then resizes the element. Status-based
 * properties such as CurrentStep, CurrentSequence and ShowLock cast Status to Seq2Dir_Status on
 * every read and fall back to placeholder values when the cast fails. Clone builds a new instance
 * through the public setters, so the copy passes through the same guards, clamps and
 * notifications.
 */
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Derives from FaceplateObject and uses its Status, Data, Height, Width and OnPropertyChanged
    /// members. Every notification in this class passes the property name as a string literal, so
    /// renaming a property also means changing its string here and in any setter that raises it,
    /// such as the step name setters raising CurrentStep.
    /// </summary>
    public class Seq2DirObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// The constructor sizes the element to 140 by 130 with resizing and rotation turned off;
        /// Size later controls Height and Width.
        /// </summary>
        public Seq2DirObject()
        {
            // Height and Width are assigned directly rather than through Size, although the size
            // field starts at 80, which the Size setter would turn into 150 by 140. Assigning Size
            // a value equal to the stored one returns at the setter's equality check and leaves
            // Height and Width unchanged.
            Height = 140;
            Width = 130;
            // The colour backing fields have no initializer, so these two assignments are what
            // keep TimeInfoColor and StepInfoColor from being null on a newly constructed object.
            TimeInfoColor = "#FF000000";
            StepInfoColor = "#FF000000";
            IsResizingEnabled = false;
            IsRotationEnabled = false;
            // Data starts as a new Faceplate; Clone gives its copy the result of CopyOfData()
            // instead of handing over this instance's Data object.
            Data = new Faceplate();
        }


        #region Controls Properties

        /// <summary>
        /// Hidden from the property editor and read-only; it is derived from the live status
        /// instead of being stored.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // Connection is true only when the status is a Seq2Dir_Status with StatusNr of 0 or
            // more; any other status type counts as disconnected.
            get
            {
                // Get Status
                var statusObj = this.Status as Seq2Dir_Status;
                // Check it
                if (statusObj == null) { return false; }
                // Return false if StatusNr is smaller than 0
                if (statusObj.StatusNr < 0) { return false; }
                // A StatusNr of exactly 0 counts as connected; only negative numbers or a status
                // of another type give false.
                return true;
            }
        }

        /// <summary>
        /// The View group flags are serialized and default to showing both modes.
        /// </summary>
        bool showManualMode = true;
        /// <summary>
        /// Persisted with the element. DefaultValue(true) matches the field initializer, so a
        /// property-editor reset gives the same value a new object starts with.
        /// </summary>
        [DataMember]
        [Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get
            {
                return showManualMode;
            }
            set
            {
                // Assigning the current value returns before any notification, so re-applying an
                // unchanged setting raises nothing. Every setter in this class begins with the
                // same guard.
                if (showManualMode == value) return;
                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

        /// <summary>
        /// Independent of ShowManualMode: neither setter checks the other, so both flags may be
        /// false at the same time.
        /// </summary>
        bool showAutoMode = true;
        [DataMember]
        [Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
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

        /// <summary>
        /// Size is the only sizing input the designer can edit; SymbolSize, SymbolSizeXY, GridSize1
        /// and GridSize2 are all derived from it on read.
        /// </summary>
        int size = 80;
        /// <summary>
        /// Among the sizing values only Size is persisted and has a setter. SymbolSize,
        /// SymbolSizeXY, GridSize1 and GridSize2 carry no DataMember, so after loading they are
        /// rebuilt from the stored size on their next read.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Style", Order = 9, Name = "Size")]
        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                // The guard compares against the stored, already clamped value. With 80 stored,
                // assigning 80 returns here with no notifications and no Height or Width update,
                // while assigning 60 passes because 60 differs from 80.
                if (size == value) return;
                size = value;
                // The derived names are raised before Size itself. The derived properties have no
                // setters, so these calls are the only way their bindings learn that the values
                // changed.
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("Size");
                // The notifications above fire with the unclamped value first; if it is below 80
                // they fire again after clamping, so bindings end on the clamped size. For
                // example, 60 is raised as 60, then as 80.
                if (size < 80)
                {
                    size = 80;
                    OnPropertyChanged("SymbolSize");
                    OnPropertyChanged("SymbolSizeXY");
                    OnPropertyChanged("GridSize1");
                    OnPropertyChanged("GridSize2");
                    OnPropertyChanged("Size");
                }
                // The element size follows the symbol size: the minimum Size of 80 gives Height
                // 150 and Width 140, which is larger than the constructor's 140 by 130.
                Height = size + 70;
                // Height and Width change after all notifications have been raised, so a listener
                // reacting to Size still sees the old element dimensions during its handler.
                Width = size + 60;
            }
        }

        /// <summary>
        /// The initializer 30 is never returned, because each read of SymbolSize overwrites the
        /// field first. At the minimum size the first read already gives 42.
        /// </summary>
        int symbolSize = 30;
        [Display(AutoGenerateField = false)]
        public int SymbolSize
        {
            get
            {
                // Reads GridSize1, so the grid is refreshed for the current size first. With size
                // 80 and gridSize1 20, this gives 80 - 40 + 2 = 42.
                symbolSize = (size - 2 * GridSize1 + 2);
                // The result drops across the grid step: size 100 gives 100 - 40 + 2 = 62, but
                // size 101 gives 101 - 48 + 2 = 55. A larger Size can therefore produce a smaller
                // SymbolSize.
                return symbolSize;
            }
        }

        /// <summary>
        /// Like symbolSize, the initializer 15 only stands until the first read, which writes half
        /// of the current SymbolSize into the field.
        /// </summary>
        int symbolSizeXY = 15;
        [Display(AutoGenerateField = false)]
        public int SymbolSizeXY
        {
            get
            {
                // Halves SymbolSize for the current size. For example, 42 gives 21.
                symbolSizeXY = SymbolSize / 2;
                // Integer division truncates: SymbolSize 55, reached at size 101, gives 27 rather
                // than 27.5.
                return symbolSizeXY;
            }
        }

        /// <summary>
        /// The getter picks 15, 20 or 24 from size on every read and writes the choice here, so the
        /// initializer 20 matters only before the first read.
        /// </summary>
        int gridSize1 = 20;
        [Display(AutoGenerateField = false)]
        public int GridSize1
        {
            get
            {
                // The setter clamps Size to at least 80, so the 15 branch is only reached if the
                // size field is set below 80 some other way.
                if (size < 80)
                {
                    gridSize1 = 15;
                }
                else if (size >= 80 && size <= 100)
                {
                    // Both bounds are inclusive, so sizes 80 and 100 both give 20. The size >= 80
                    // test always holds at this point, because the first branch has already taken
                    // every smaller value.
                    gridSize1 = 20;
                }
                else
                {
                    // Sizes of 101 and above get a 24 grid. For example, size 120 gives GridSize2
                    // of 120 - 48 - 10 = 62.
                    gridSize1 = 24;
                }
                // SymbolSize and GridSize2 both call this getter, so reading either one also
                // refreshes gridSize1 for the current size.
                return gridSize1;
            }
        }

        /// <summary>
        /// The initializer 30 equals the value computed at the minimum size, but like the other
        /// derived fields it is recomputed on every read.
        /// </summary>
        int gridSize2 = 30;
        [Display(AutoGenerateField = false)]
        public int GridSize2
        {
            get
            {
                // Reads GridSize1 for the current size. With size 80 and gridSize1 20, this gives
                // 80 - 40 - 10 = 30.
                gridSize2 = (size - 2 * GridSize1 - 10);
                // At size 101 the result is 101 - 48 - 10 = 43, lower than the 50 given by size
                // 100, because the 24 grid is doubled and subtracted once size passes 100.
                return gridSize2;
            }
        }

        /// <summary>
        /// Persisted. The initializer 14 matches DefaultValue and lies inside the setter's 8 to 20
        /// clamp range.
        /// </summary>
        int fontSizeTime = 14;
        [DataMember]
        [Display(GroupName = "Font Info Time", Order = 10, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSizeTime
        {
            get
            {
                return fontSizeTime;
            }
            set
            {
                // The guard uses the clamped stored value. With 20 stored, assigning 25 passes,
                // raises 25, clamps back to 20 and raises again. Assigning 20 returns at once with
                // no notification.
                if (fontSizeTime == value) return;
                fontSizeTime = value;
                OnPropertyChanged("FontSizeTime");
                // The value is raised unclamped first and raised again after clamping into the 8
                // to 20 range, so listeners may briefly see an out-of-range size.
                if (fontSizeTime < 8)
                {
                    fontSizeTime = 8;
                    OnPropertyChanged("FontSizeTime");
                }
                // A value cannot be both below 8 and above 20, so at most one notification follows
                // the first one.
                if (fontSizeTime > 20)
                {
                    fontSizeTime = 20;
                    OnPropertyChanged("FontSizeTime");
                }
            }
        }

        /// <summary>
        /// The enum holds the persisted weight, and font_Weight_Time holds its ToString() text.
        /// Both start as Bold, so they agree on a new object.
        /// </summary>
        FontWeight fontweightTime = FontWeight.Bold;
        string font_Weight_Time = "Bold";
        [DataMember]
        [Display(GroupName = "Font Info Time", Order = 11, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightTime
        {
            get
            {
                // The getter also refreshes the string mirror, so reading the enum keeps
                // Font_Weight_Time in step even when the field was set without the setter, for
                // example on load.
                Font_Weight_Time = fontweightTime.ToString();
                // Font_Weight_Time's setter raises a notification when the text differs. A plain
                // read of FontweightTime can therefore raise Font_Weight_Time changed, for example
                // on the first read after the enum was loaded.
                return fontweightTime;
            }
            set
            {
                if (fontweightTime == value) return;
                fontweightTime = value;
                OnPropertyChanged("FontweightTime");
                // The mirror is updated after FontweightTime is raised. A listener that reads
                // Font_Weight_Time directly in its FontweightTime handler sees the old text, while
                // one that reads FontweightTime first triggers the refresh in its getter.
                Font_Weight_Time = fontweightTime.ToString();
            }
        }

        /// <summary>
        /// Hidden and not persisted; its text is rebuilt from the enum whenever the enum is read or
        /// set. Assigning this property directly does not change FontweightTime.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight_Time
        {
            get
            {
                return font_Weight_Time;
            }
            set
            {
                if (font_Weight_Time == value) return;
                font_Weight_Time = value;
                OnPropertyChanged("Font_Weight_Time");
            }
        }

        /// <summary>
        /// Initializer and DefaultValue are both 10, inside the setter's 8 to 14 range.
        /// </summary>
        int fontSizeTimeUnit = 10;
        [DataMember]
        [Display(GroupName = "Font Info Time Unit", Order = 12, Name = "Font size")]
        [DefaultValue(10)]
        public int FontSizeTimeUnit
        {
            get
            {
                return fontSizeTimeUnit;
            }
            set
            {
                if (fontSizeTimeUnit == value) return;
                fontSizeTimeUnit = value;
                OnPropertyChanged("FontSizeTimeUnit");
                // The time unit font is clamped to 8 to 14, a narrower range than the time and
                // step fonts, which allow up to 20.
                if (fontSizeTimeUnit < 8)
                {
                    fontSizeTimeUnit = 8;
                    OnPropertyChanged("FontSizeTimeUnit");
                }
                // For example, 16 is raised as 16, then as 14. Since 14 is what gets stored, a
                // later assignment of 16 passes the guard again and repeats both notifications.
                if (fontSizeTimeUnit > 14)
                {
                    fontSizeTimeUnit = 14;
                    OnPropertyChanged("FontSizeTimeUnit");
                }
            }
        }

        /// <summary>
        /// Enum and text mirror both start as Bold. Unlike the other two mirrors,
        /// font_Weight_TimeUnit is a public field, and a direct write to it raises no
        /// Font_Weight_TimeUnit notification because only the property setter raises one.
        /// </summary>
        FontWeight fontweightTimeUnit = FontWeight.Bold;
        /// <summary>
        /// The initial weight is Bold, while DefaultValue declares Normal, so a designer's reset or
        /// default comparison uses Normal even though a new object starts as Bold.
        /// </summary>
        public string font_Weight_TimeUnit = "Bold";
        [DataMember]
        [Display(GroupName = "Font Info Time Unit", Order = 13, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightTimeUnit
        {
            get
            {
                // Keeps the string mirror in step with the enum on read, as FontweightTime does.
                Font_Weight_TimeUnit = fontweightTimeUnit.ToString();
                // As with the time weight, this read can raise Font_Weight_TimeUnit changed when
                // the stored text differs from the enum's name.
                return fontweightTimeUnit;
            }
            set
            {
                if (fontweightTimeUnit == value) return;
                fontweightTimeUnit = value;
                OnPropertyChanged("FontweightTimeUnit");
                // FontweightTimeUnit is raised before the mirror changes, the same order the time
                // and step weights use.
                Font_Weight_TimeUnit = fontweightTimeUnit.ToString();
            }
        }
        /// <summary>
        /// Not persisted; it reflects FontweightTimeUnit as of that property's last read or set.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight_TimeUnit
        {
            get
            {
                return font_Weight_TimeUnit;
            }
            set
            {
                if (font_Weight_TimeUnit == value) return;
                font_Weight_TimeUnit = value;
                OnPropertyChanged("Font_Weight_TimeUnit");
            }
        }

        /// <summary>
        /// Same 14 start and 8 to 20 range as the time font, but stored and clamped independently
        /// of it.
        /// </summary>
        int fontSizeStep = 14;
        [DataMember]
        [Display(GroupName = "Font Info Step", Order = 14, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSizeStep
        {
            get
            {
                return fontSizeStep;
            }
            set
            {
                // With 8 stored, assigning 5 passes this guard, raises 5, is clamped to 8 and is
                // raised again.
                if (fontSizeStep == value) return;
                fontSizeStep = value;
                OnPropertyChanged("FontSizeStep");
                // Clamped to 8 to 20, with the same notify-then-clamp order as FontSizeTime.
                if (fontSizeStep < 8)
                {
                    fontSizeStep = 8;
                    OnPropertyChanged("FontSizeStep");
                }
                if (fontSizeStep > 20)
                {
                    fontSizeStep = 20;
                    OnPropertyChanged("FontSizeStep");
                }
            }
        }

        /// <summary>
        /// Persisted enum and unpersisted text mirror, both starting as Bold, following the same
        /// pattern as the time weight.
        /// </summary>
        FontWeight fontweightStep = FontWeight.Bold;
        string font_Weight_Step = "Bold";
        [DataMember]
        [Display(GroupName = "Font Info Step", Order = 15, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightStep
        {
            get
            {
                // Keeps the string mirror in step with the enum on read, as FontweightTime does.
                Font_Weight_Step = fontweightStep.ToString();
                return fontweightStep;
            }
            set
            {
                if (fontweightStep == value) return;
                fontweightStep = value;
                OnPropertyChanged("FontweightStep");
                // The text mirror changes only after FontweightStep has been raised, so handlers
                // for that notification see the previous Font_Weight_Step text unless they read
                // the enum first.
                Font_Weight_Step = fontweightStep.ToString();
            }
        }

        /// <summary>
        /// Hidden and not persisted; rebuilt from FontweightStep on each read or set of that
        /// property.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Font_Weight_Step
        {
            get
            {
                return font_Weight_Step;
            }
            set
            {
                if (font_Weight_Step == value) return;
                font_Weight_Step = value;
                OnPropertyChanged("Font_Weight_Step");
            }
        }

        /// <summary>
        /// Colours are ARGB hex strings; the constructor starts both info colours as opaque black.
        /// </summary>
        string timeInfoColor;
        /// <summary>
        /// The setter stores any string without checking its format. Display Order 15 is also used
        /// by FontweightStep, but the two sit in different groups.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Color", Order = 15, Name = "Info Right")]
        public string TimeInfoColor
        {
            get
            {
                return timeInfoColor;
            }
            set
            {
                if (timeInfoColor == value) return;
                timeInfoColor = value;
                OnPropertyChanged("TimeInfoColor");
            }
        }


        /// <summary>
        /// Handled the same way as TimeInfoColor and kept independent of it. The property editor
        /// labels it Info Top/Bottom.
        /// </summary>
        string stepInfoColor;
        [DataMember]
        [Display(GroupName = "Color", Order = 16, Name = "Info Top/Bottom")]
        public string StepInfoColor
        {
            get
            {
                return stepInfoColor;
            }
            set
            {
                if (stepInfoColor == value) return;
                stepInfoColor = value;
                OnPropertyChanged("StepInfoColor");
            }
        }

        /// <summary>
        /// Whether the step names are translated is left to whatever consumes this flag; the names
        /// are stored here as entered.
        /// </summary>
        bool useTranslations = true;
        /// <summary>
        /// Persisted without a DefaultValue attribute, unlike the View and Faceplate flags,
        /// although the field starts true.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 20, Name = "Use translations")]
        public bool UseTranslations
        {
            get
            {
                return useTranslations;
            }
            set
            {
                if (useTranslations == value) return;
                useTranslations = value;
                OnPropertyChanged("UseTranslations");
            }
        }


        /// <summary>
        /// Step names start empty, so a running start step with no name entered shows an empty
        /// string in CurrentStep rather than "unknown". For example, StartStep 3 with no text gives
        /// "".
        /// </summary>
        string startStep1Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 21, Name = "Step 1")]
        public string StartStep1Text
        {
            get
            {
                return startStep1Text;
            }
            set
            {
                // Equal text returns here, so neither CurrentStep nor StartStep1Text is raised
                // when an unchanged name is re-applied.
                if (startStep1Text == value) return;
                startStep1Text = value;
                // CurrentStep is raised before the name itself so that a step name shown in a
                // running sequence updates when its text is edited. The same applies to every step
                // name setter below.
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep1Text");
            }
        }

        /// <summary>
        /// Start steps 2 to 10 repeat step 1's pattern. Each maps to the matching case in
        /// CurrentStep's start switch, so step N's text is shown while StartStep equals N.
        /// </summary>
        string startStep2Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 22, Name = "Step 2")]
        public string StartStep2Text
        {
            get
            {
                return startStep2Text;
            }
            set
            {
                if (startStep2Text == value) return;
                startStep2Text = value;
                // CurrentStep is raised for every name edit, whichever step is running, so its
                // bindings re-read even when the edited name is not the one on show.
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep2Text");
            }
        }

        string startStep3Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 23, Name = "Step 3")]
        public string StartStep3Text
        {
            get
            {
                return startStep3Text;
            }
            set
            {
                if (startStep3Text == value) return;
                startStep3Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep3Text");
            }
        }

        string startStep4Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 24, Name = "Step 4")]
        public string StartStep4Text
        {
            get
            {
                return startStep4Text;
            }
            set
            {
                if (startStep4Text == value) return;
                startStep4Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep4Text");
            }
        }

        string startStep5Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 25, Name = "Step 5")]
        public string StartStep5Text
        {
            get
            {
                return startStep5Text;
            }
            set
            {
                if (startStep5Text == value) return;
                startStep5Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep5Text");
            }
        }

        string startStep6Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 26, Name = "Step 6")]
        public string StartStep6Text
        {
            get
            {
                return startStep6Text;
            }
            set
            {
                if (startStep6Text == value) return;
                startStep6Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep6Text");
            }
        }

        string startStep7Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 27, Name = "Step 7")]
        public string StartStep7Text
        {
            get
            {
                return startStep7Text;
            }
            set
            {
                if (startStep7Text == value) return;
                startStep7Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep7Text");
            }
        }

        string startStep8Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 28, Name = "Step 8")]
        public string StartStep8Text
        {
            get
            {
                return startStep8Text;
            }
            set
            {
                if (startStep8Text == value) return;
                startStep8Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep8Text");
            }
        }

        string startStep9Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 29, Name = "Step 9")]
        public string StartStep9Text
        {
            get
            {
                return startStep9Text;
            }
            set
            {
                if (startStep9Text == value) return;
                startStep9Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep9Text");
            }
        }

        /// <summary>
        /// Order 30 closes the start-name group, and the stop names continue the numbering from 31.
        /// </summary>
        string startStep10Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Start: Step names", Order = 30, Name = "Step 10")]
        public string StartStep10Text
        {
            get
            {
                return startStep10Text;
            }
            set
            {
                if (startStep10Text == value) return;
                startStep10Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep10Text");
            }
        }

        /// <summary>
        /// Stop names reach CurrentStep only when RunStart is not true and RunStop is true, because
        /// the start sequence is checked first.
        /// </summary>
        string stopStep1Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 31, Name = "Step 1")]
        public string StopStep1Text
        {
            get
            {
                return stopStep1Text;
            }
            set
            {
                if (stopStep1Text == value) return;
                stopStep1Text = value;
                // The stop name setters raise CurrentStep as well, including while the start
                // sequence is running and the stop names are not on show.
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep1Text");
            }
        }

        string stopStep2Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 32, Name = "Step 2")]
        public string StopStep2Text
        {
            get
            {
                return stopStep2Text;
            }
            set
            {
                if (stopStep2Text == value) return;
                stopStep2Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep2Text");
            }
        }

        string stopStep3Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 33, Name = "Step 3")]
        public string StopStep3Text
        {
            get
            {
                return stopStep3Text;
            }
            set
            {
                if (stopStep3Text == value) return;
                stopStep3Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep3Text");
            }
        }

        string stopStep4Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 34, Name = "Step 4")]
        public string StopStep4Text
        {
            get
            {
                return stopStep4Text;
            }
            set
            {
                if (stopStep4Text == value) return;
                stopStep4Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep4Text");
            }
        }

        string stopStep5Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 35, Name = "Step 5")]
        public string StopStep5Text
        {
            get
            {
                return stopStep5Text;
            }
            set
            {
                if (stopStep5Text == value) return;
                stopStep5Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep5Text");
            }
        }

        string stopStep6Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 36, Name = "Step 6")]
        public string StopStep6Text
        {
            get
            {
                return stopStep6Text;
            }
            set
            {
                if (stopStep6Text == value) return;
                stopStep6Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep6Text");
            }
        }

        string stopStep7Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 37, Name = "Step 7")]
        public string StopStep7Text
        {
            get
            {
                return stopStep7Text;
            }
            set
            {
                if (stopStep7Text == value) return;
                stopStep7Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep7Text");
            }
        }

        string stopStep8Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 38, Name = "Step 8")]
        public string StopStep8Text
        {
            get
            {
                return stopStep8Text;
            }
            set
            {
                if (stopStep8Text == value) return;
                stopStep8Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep8Text");
            }
        }

        string stopStep9Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 39, Name = "Step 9")]
        public string StopStep9Text
        {
            get
            {
                return stopStep9Text;
            }
            set
            {
                if (stopStep9Text == value) return;
                stopStep9Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep9Text");
            }
        }

        /// <summary>
        /// Display Order 40 is also used by Release_Start; the two properties sit in different
        /// groups.
        /// </summary>
        string stopStep10Text = "";
        [DataMember]
        [TranslationText]
        [Display(GroupName = "Stop: Step names", Order = 40, Name = "Step 10")]
        public string StopStep10Text
        {
            get
            {
                return stopStep10Text;
            }
            set
            {
                if (stopStep10Text == value) return;
                stopStep10Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep10Text");
            }
        }

        /// <summary>
        /// The link-block IDs are free-text strings and are not checked here; an empty string means
        /// no link.
        /// </summary>
        string linkBlockIDStr1 = "";
        /// <summary>
        /// Backed by linkBlockIDStr1. The setter stores the string as given, without trimming or
        /// any lookup.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release start (rOnStart)")]
        public string Release_Start
        {
            // The property and field names differ, so the notification below uses the property
            // name Release_Start, not the field name.
            get { return linkBlockIDStr1; }
            set
            {
                if (linkBlockIDStr1 == value) return;
                linkBlockIDStr1 = value;
                OnPropertyChanged("Release_Start");
            }
        }

        /// <summary>
        /// Backed by linkBlockIDStr2, with the same store-as-given handling as Release_Start.
        /// </summary>
        string linkBlockIDStr2 = "";
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release stop (rOnStop)")]
        public string Release_Stop
        {
            get { return linkBlockIDStr2; }
            set
            {
                if (linkBlockIDStr2 == value) return;
                linkBlockIDStr2 = value;
                OnPropertyChanged("Release_Stop");
            }
        }

        /// <summary>
        /// Backed by linkBlockIDStr3. ShowLock reads rOnStart and rOnStop from the status but no
        /// hold flag, so this link has no effect on the lock symbol computed here.
        /// </summary>
        string linkBlockIDStr3 = "";
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Release hold (rHold)")]
        public string Release_Hold
        {
            get { return linkBlockIDStr3; }
            set
            {
                if (linkBlockIDStr3 == value) return;
                linkBlockIDStr3 = value;
                OnPropertyChanged("Release_Hold");
            }
        }

        /// <summary>
        /// Start condition links use fields linkBlockIDStr4 to linkBlockIDStr13 for steps 1 to 10,
        /// so the field number is the step plus 3. For example, step 5 uses linkBlockIDStr8.
        /// </summary>
        string linkBlockIDStr4 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 43, Name = "Step 1")]
        public string ConditionStartStep1
        {
            get { return linkBlockIDStr4; }
            set
            {
                if (linkBlockIDStr4 == value) return;
                linkBlockIDStr4 = value;
                OnPropertyChanged("ConditionStartStep1");
            }
        }

        string linkBlockIDStr5 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 44, Name = "Step 2")]
        public string ConditionStartStep2
        {
            get { return linkBlockIDStr5; }
            set
            {
                if (linkBlockIDStr5 == value) return;
                linkBlockIDStr5 = value;
                OnPropertyChanged("ConditionStartStep2");
            }
        }

        string linkBlockIDStr6 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 45, Name = "Step 3")]
        public string ConditionStartStep3
        {
            get { return linkBlockIDStr6; }
            set
            {
                if (linkBlockIDStr6 == value) return;
                linkBlockIDStr6 = value;
                OnPropertyChanged("ConditionStartStep3");
            }
        }

        string linkBlockIDStr7 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 46, Name = "Step 4")]
        public string ConditionStartStep4
        {
            get { return linkBlockIDStr7; }
            set
            {
                if (linkBlockIDStr7 == value) return;
                linkBlockIDStr7 = value;
                OnPropertyChanged("ConditionStartStep4");
            }
        }

        /// <summary>
        /// Like start condition steps 1 to 4, this and the remaining start condition steps carry
        /// DataMember, so they are serialized.
        /// </summary>
        string linkBlockIDStr8 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 47, Name = "Step 5")]
        public string ConditionStartStep5
        {
            get { return linkBlockIDStr8; }
            set
            {
                if (linkBlockIDStr8 == value) return;
                linkBlockIDStr8 = value;
                OnPropertyChanged("ConditionStartStep5");
            }
        }

        string linkBlockIDStr9 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 48, Name = "Step 6")]
        public string ConditionStartStep6
        {
            get { return linkBlockIDStr9; }
            set
            {
                if (linkBlockIDStr9 == value) return;
                linkBlockIDStr9 = value;
                OnPropertyChanged("ConditionStartStep6");
            }
        }

        string linkBlockIDStr10 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 49, Name = "Step 7")]
        public string ConditionStartStep7
        {
            get { return linkBlockIDStr10; }
            set
            {
                if (linkBlockIDStr10 == value) return;
                linkBlockIDStr10 = value;
                OnPropertyChanged("ConditionStartStep7");
            }
        }

        string linkBlockIDStr11 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 50, Name = "Step 8")]
        public string ConditionStartStep8
        {
            get { return linkBlockIDStr11; }
            set
            {
                if (linkBlockIDStr11 == value) return;
                linkBlockIDStr11 = value;
                OnPropertyChanged("ConditionStartStep8");
            }
        }

        string linkBlockIDStr12 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 51, Name = "Step 9")]
        public string ConditionStartStep9
        {
            get { return linkBlockIDStr12; }
            set
            {
                if (linkBlockIDStr12 == value) return;
                linkBlockIDStr12 = value;
                OnPropertyChanged("ConditionStartStep9");
            }
        }

        /// <summary>
        /// Order 52 is also used by ConditionStopStep1, which opens the next group.
        /// </summary>
        string linkBlockIDStr13 = "";
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 52, Name = "Step 10")]
        public string ConditionStartStep10
        {
            get { return linkBlockIDStr13; }
            set
            {
                if (linkBlockIDStr13 == value) return;
                linkBlockIDStr13 = value;
                OnPropertyChanged("ConditionStartStep10");
            }
        }

        /// <summary>
        /// Stop condition links use fields linkBlockIDStr14 to linkBlockIDStr23, so the field
        /// number is the step plus 13. For example, step 6 uses linkBlockIDStr19.
        /// </summary>
        string linkBlockIDStr14 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 52, Name = "Step 1")]
        public string ConditionStopStep1
        {
            get { return linkBlockIDStr14; }
            set
            {
                if (linkBlockIDStr14 == value) return;
                linkBlockIDStr14 = value;
                OnPropertyChanged("ConditionStopStep1");
            }
        }

        string linkBlockIDStr15 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 53, Name = "Step 2")]
        public string ConditionStopStep2
        {
            get { return linkBlockIDStr15; }
            set
            {
                if (linkBlockIDStr15 == value) return;
                linkBlockIDStr15 = value;
                OnPropertyChanged("ConditionStopStep2");
            }
        }

        string linkBlockIDStr16 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 54, Name = "Step 3")]
        public string ConditionStopStep3
        {
            get { return linkBlockIDStr16; }
            set
            {
                if (linkBlockIDStr16 == value) return;
                linkBlockIDStr16 = value;
                OnPropertyChanged("ConditionStopStep3");
            }
        }

        string linkBlockIDStr17 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 55, Name = "Step 4")]
        public string ConditionStopStep4
        {
            get { return linkBlockIDStr17; }
            set
            {
                if (linkBlockIDStr17 == value) return;
                linkBlockIDStr17 = value;
                OnPropertyChanged("ConditionStopStep4");
            }
        }

        /// <summary>
        /// Stop condition steps 5 to 10 carry DataMember as well, so steps 1 to 10 are
        /// serialized.
        /// </summary>
        string linkBlockIDStr18 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 56, Name = "Step 5")]
        public string ConditionStopStep5
        {
            get { return linkBlockIDStr18; }
            set
            {
                if (linkBlockIDStr18 == value) return;
                linkBlockIDStr18 = value;
                OnPropertyChanged("ConditionStopStep5");
            }
        }

        string linkBlockIDStr19 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 57, Name = "Step 6")]
        public string ConditionStopStep6
        {
            get { return linkBlockIDStr19; }
            set
            {
                if (linkBlockIDStr19 == value) return;
                linkBlockIDStr19 = value;
                OnPropertyChanged("ConditionStopStep6");
            }
        }

        string linkBlockIDStr20 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 58, Name = "Step 7")]
        public string ConditionStopStep7
        {
            get { return linkBlockIDStr20; }
            set
            {
                if (linkBlockIDStr20 == value) return;
                linkBlockIDStr20 = value;
                OnPropertyChanged("ConditionStopStep7");
            }
        }

        string linkBlockIDStr21 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 59, Name = "Step 8")]
        public string ConditionStopStep8
        {
            get { return linkBlockIDStr21; }
            set
            {
                if (linkBlockIDStr21 == value) return;
                linkBlockIDStr21 = value;
                OnPropertyChanged("ConditionStopStep8");
            }
        }

        string linkBlockIDStr22 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 60, Name = "Step 9")]
        public string ConditionStopStep9
        {
            get { return linkBlockIDStr22; }
            set
            {
                if (linkBlockIDStr22 == value) return;
                linkBlockIDStr22 = value;
                OnPropertyChanged("ConditionStopStep9");
            }
        }

        /// <summary>
        /// The last of the 23 link fields: three interlock releases, ten start conditions and ten
        /// stop conditions.
        /// </summary>
        string linkBlockIDStr23 = "";
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 61, Name = "Step 10")]

        public string ConditionStopStep10
        {
            get { return linkBlockIDStr23; }
            set
            {
                if (linkBlockIDStr23 == value) return;
                linkBlockIDStr23 = value;
                OnPropertyChanged("ConditionStopStep10");
            }
        }

        /// <summary>
        /// Separate from ShowAutoMode in the View group; each can be on while the other is off.
        /// </summary>
        bool showAutoModeButton = true;
        [DataMember]
        [Display(GroupName = "Faceplate", Order = 70, Name = "Show auto mode button")]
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

        /// <summary>
        /// Hidden and recomputed from the status on every read. A missing status, or one of another
        /// type, hides the lock rather than showing it.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowLock
        {
            get
            {
                // Get Status
                var statusObj = this.Status as Seq2Dir_Status;
                // Check it
                if (statusObj == null) { return false; }
                // Shows the lock symbol when either release is missing; only with both rOnStart
                // and rOnStop true does the lock stay hidden.
                return !statusObj.rOnStart || !statusObj.rOnStop;
            }
        }

        /// <summary>
        /// Recomputed from Status and the twenty step name fields on each read, with no cached
        /// value. If RunStart and RunStop are both true, the start branch returns and the stop step
        /// is never consulted.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CurrentStep
        {
            get
            {
                // Get Status
                var statusObj = this.Status as Seq2Dir_Status;
                // Check it
                if (statusObj == null) return "-";
                // Start
                if (statusObj.RunStart == true)
                {
                    // StartStep 1 to 10 maps to the start step names; any other value, including 0
                    // or 11, shows "unknown" rather than an empty string.
                    switch (statusObj.StartStep)
                    {
                        // The step name fields are read directly rather than through their
                        // properties, so building this result raises no notifications.
                        case 1:
                            return startStep1Text;
                        case 2:
                            return startStep2Text;
                        case 3:
                            return startStep3Text;
                        case 4:
                            return startStep4Text;
                        case 5:
                            return startStep5Text;
                        case 6:
                            return startStep6Text;
                        case 7:
                            return startStep7Text;
                        case 8:
                            return startStep8Text;
                        case 9:
                            return startStep9Text;
                        case 10:
                            return startStep10Text;
                        default:
                            // "unknown" is a fixed English literal and is returned as written.
                            return "unknown";
                    }
                }
                // Stop
                if (statusObj.RunStop == true)
                {
                    // StopStep 1 to 10 maps to the stop step names; any other value shows
                    // "unknown".
                    switch (statusObj.StopStep)
                    {
                        // Reached only when RunStart is not true. For example, RunStop with
                        // StopStep 2 returns stopStep2Text.
                        case 1:
                            return stopStep1Text;
                        case 2:
                            return stopStep2Text;
                        case 3:
                            return stopStep3Text;
                        case 4:
                            return stopStep4Text;
                        case 5:
                            return stopStep5Text;
                        case 6:
                            return stopStep6Text;
                        case 7:
                            return stopStep7Text;
                        case 8:
                            return stopStep8Text;
                        case 9:
                            return stopStep9Text;
                        case 10:
                            return stopStep10Text;
                        default:
                            // The same fixed "unknown" literal as the start branch.
                            return "unknown";
                    }
                }
                // Neither sequence running gives an empty string, while a missing status gives
                // "-", so the two cases stay distinguishable on screen.
                return "";
            }
        }

        [Display(AutoGenerateField = false)]
        public int CurrentStepNumber
        {
            // Returns -1 both for a missing status and for no running sequence, so callers cannot
            // tell those two apart from the number alone.
            get
            {
                // Get Status
                var statusObj = this.Status as Seq2Dir_Status;
                // Check it
                if (statusObj == null) return -1;
                // Start
                if (statusObj.RunStart == true)
                {
                    // The raw StartStep is passed through unchecked; values outside 1 to 10 are
                    // returned as they are, unlike CurrentStep, which maps them to "unknown".
                    return statusObj.StartStep;
                }
                // Stop
                else if (statusObj.RunStop == true)
                {
                    // A running stop sequence at StopStep 0 returns 0, which is distinct from the
                    // -1 used when nothing runs.
                    return statusObj.StopStep;
                }
                return -1;
            }
        }

        [Display(AutoGenerateField = false)]
        public string CurrentStepNumberText
        {
            // Text form of CurrentStepNumber, except that a missing status gives "-" and no
            // running sequence gives an empty string instead of -1.
            get
            {
                // Get Status
                var statusObj = this.Status as Seq2Dir_Status;
                // Check it
                if (statusObj == null) return "-";
                // Start
                if (statusObj.RunStart == true)
                {
                    // Out-of-range steps are printed as numbers here, so StartStep 12 shows "12"
                    // while CurrentStep shows "unknown" for the same status.
                    return statusObj.StartStep.ToString();
                }
                // Stop
                else if (statusObj.RunStop == true)
                {
                    return statusObj.StopStep.ToString();
                }
                return "";
            }
        }

        [Display(AutoGenerateField = false)]
        public string CurrentSequence
        {
            // Same start-before-stop precedence as CurrentStep; "Off" covers the case where a
            // status exists but neither sequence runs.
            get
            {
                // Get Status
                var statusObj = this.Status as Seq2Dir_Status;
                // Check it
                if (statusObj == null) return "-";
                // Start
                if (statusObj.RunStart == true)
                {
                    // The three labels are fixed English literals; none of this text comes from
                    // the step name properties.
                    return "Start Sequence";
                }
                // Stop
                else if (statusObj.RunStop == true)
                {
                    return "Stop Sequence";
                }
                else
                {
                    return "Off";
                }
            }
        }
        #endregion

        #region IClone members

        /// <summary>
        /// Each property is assigned through its setter on the new object, so clamps and
        /// notifications run there. Any value equal to the new object's initial value is skipped by
        /// that setter's equality guard. Read-only values such as CurrentStep are not copied; they
        /// are recomputed from whatever Status the clone has.
        /// </summary>
        public object Clone()
        {
            // The clone gets its own copy of Data and takes over every other setting, including
            // size, fonts, colours, step names and links.
            var clone = new Seq2DirObject
            {
                Data = CopyOfData(),
                ShowManualMode = this.ShowManualMode,
                ShowAutoMode = this.ShowAutoMode,
                Size = this.Size,
                FontSizeTime = this.FontSizeTime,
                FontweightTime = this.FontweightTime,
                FontSizeTimeUnit = this.FontSizeTimeUnit,
                FontweightTimeUnit = this.FontweightTimeUnit,
                FontSizeStep = this.FontSizeStep,
                FontweightStep = this.FontweightStep,
                TimeInfoColor = this.TimeInfoColor,
                StepInfoColor = this.StepInfoColor,
                UseTranslations = this.UseTranslations,
                StartStep1Text = this.StartStep1Text,
                StartStep2Text = this.StartStep2Text,
                StartStep3Text = this.StartStep3Text,
                StartStep4Text = this.StartStep4Text,
                StartStep5Text = this.StartStep5Text,
                StartStep6Text = this.StartStep6Text,
                StartStep7Text = this.StartStep7Text,
                StartStep8Text = this.StartStep8Text,
                StartStep9Text = this.StartStep9Text,
                StartStep10Text = this.StartStep10Text,
                StopStep1Text = this.StopStep1Text,
                StopStep2Text = this.StopStep2Text,
                StopStep3Text = this.StopStep3Text,
                StopStep4Text = this.StopStep4Text,
                StopStep5Text = this.StopStep5Text,
                StopStep6Text = this.StopStep6Text,
                StopStep7Text = this.StopStep7Text,
                StopStep8Text = this.StopStep8Text,
                StopStep9Text = this.StopStep9Text,
                StopStep10Text = this.StopStep10Text,
                Release_Start = this.Release_Start,
                Release_Stop = this.Release_Stop,
                Release_Hold = this.Release_Hold,
                ConditionStartStep1 = this.ConditionStartStep1,
                ConditionStartStep2 = this.ConditionStartStep2,
                ConditionStartStep3 = this.ConditionStartStep3,
                ConditionStartStep4 = this.ConditionStartStep4,
                ConditionStartStep5 = this.ConditionStartStep5,
                ConditionStartStep6 = this.ConditionStartStep6,
                ConditionStartStep7 = this.ConditionStartStep7,
                ConditionStartStep8 = this.ConditionStartStep8,
                ConditionStartStep9 = this.ConditionStartStep9,
                ConditionStartStep10 = this.ConditionStartStep10,
                ConditionStopStep1 = this.ConditionStopStep1,
                ConditionStopStep2 = this.ConditionStopStep2,
                ConditionStopStep3 = this.ConditionStopStep3,
                ConditionStopStep4 = this.ConditionStopStep4,
                ConditionStopStep5 = this.ConditionStopStep5,
                ConditionStopStep6 = this.ConditionStopStep6,
                ConditionStopStep7 = this.ConditionStopStep7,
                ConditionStopStep8 = this.ConditionStopStep8,
                ConditionStopStep9 = this.ConditionStopStep9,
                ConditionStopStep10 = this.ConditionStopStep10,
                ShowAutoModeButton = this.ShowAutoModeButton,
            };
            // The copy is returned as object, so callers cast it back to Seq2DirObject to reach
            // these properties.
            return clone;
        }

        #endregion
    }
}
