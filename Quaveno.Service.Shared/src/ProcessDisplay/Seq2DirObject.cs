/*
 * Describes a faceplate symbol for a sequence that runs either a start sequence or a stop sequence
 * of up to ten steps each. Editable settings such as size, fonts, colours, step names, block links
 * and visibility flags sit in private fields behind setters that skip equal values and raise
 * change notifications. Hidden read-only properties recompute connection, lock, sequence and step
 * text on every read from Status cast to Seq2Dir_Status, and fall back to fixed texts or -1 when
 * that cast fails. Size drives Height, Width and the derived grid and symbol sizes. Clone builds a
 * fresh instance and pushes each setting through the same setters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Faceplate symbol for a two-direction step sequence. Layout settings are kept here, and the
    /// live values (connection, lock, current sequence and step) are read from Status when it is a
    /// Seq2Dir_Status.
    /// </summary>
    public class Seq2DirObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Hidden from generated editors and read-only. No line in this class raises a change
        /// notification for Connection, so a view only sees a new value when it reads the property
        /// again.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // The result is computed from Status on each read and nothing is cached, so two reads
            // can differ if Status changes between them.
            get
            {
                // A Status of any other type, or a null one, is treated the same as no connection.
                var status = Status as Seq2Dir_Status;
                if (status == null)
                {
                    return false;
                }
                else
                {
                    // A negative StatusNr counts as disconnected. Zero and any positive value
                    // count as connected.
                    if (status.StatusNr < 0) return false;
                    return true;
                }
            }
        }

        /// <summary>
        /// DefaultValue is metadata for designers and serializers and does not set anything. The
        /// starting true comes from the field initializer further down, and the two have to be kept
        /// equal by hand.
        /// </summary>
        [DataMember]
        [Display(GroupName = "View", Order = 2, Name = "Show manual mode ")]
        [DefaultValue(true)]
        public bool ShowManualMode
        {
            get => showManualMode;
            set
            {
                // The equality check means that assigning the current value raises no event. A new
                // object given true, as Clone may do, therefore stays silent.
                if (showManualMode == value) return;
                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

        /// <summary>
        /// Same pattern as ShowManualMode: stored for serialization, shown in the View group, and
        /// notified only on a real change.
        /// </summary>
        [DataMember]
        [Display(GroupName = "View", Order = 3, Name = "Show auto mode ")]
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
        /// <summary>
        /// These backing fields start at true, which matches both DefaultValue attributes above.
        /// </summary>
        private bool showManualMode = true;
        private bool showAutoMode = true;

        /// <summary>
        /// Size is the only layout input. SymbolSize, SymbolSizeXY, GridSize1 and GridSize2 are
        /// computed from it when read, which is why this setter raises their names as well as its
        /// own.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Style", Order = 9, Name = "Size")]

        public int Size
        {
            get => size;
            set
            {
                // An equal value returns before Height and Width are touched. Assigning 80 to a
                // new object therefore leaves the 140 by 130 that the constructor set, not the 150
                // by 140 the formula below would give.
                if (size == value) return;
                size = value;
                // The derived names are raised before "Size" itself. A listener that reacts to any
                // of them can already read the new derived values, because they are computed from
                // the stored size on demand.
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("Size");
                // The minimum of 80 is applied after the first round of notifications, so a value
                // below 80 raises every notification twice. On the first round, listeners read the
                // rejected value.
                if (size < 80)
                {
                    // Example: Size = 50 on an object at 100 stores 50, raises five notifications,
                    // stores 80, raises the five again, and then sets Height 150 and Width 140.
                    size = 80;
                    OnPropertyChanged("SymbolSize");
                    OnPropertyChanged("SymbolSizeXY");
                    OnPropertyChanged("GridSize1");
                    OnPropertyChanged("GridSize2");
                    OnPropertyChanged("Size");
                }
                // The outer box follows Size. At the minimum of 80 this gives Height 150 and Width
                // 140, which are not the 140 by 130 that the constructor sets.
                Height = size + 70;
                Width = size + 60;
            }
        }

        /// <summary>
        /// The starting value 80 is the lowest value the setter lets through.
        /// </summary>
        private int size = 80;


        /// <summary>
        /// Hidden and read-only. The value is rebuilt on each read from size and GridSize1, and the
        /// field below only remembers the last result.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int SymbolSize
        {
            get
            {
                // The result reads the GridSize1 getter, so it follows the current size. At size
                // 80 with gridSize1 20, this gives 80 - 40 + 2 = 42.
                symbolSize = size - 2 * GridSize1 + 2;
                // The returned value is the one just computed, never the earlier contents of the
                // field.
                return symbolSize;
            }
        }
        /// <summary>
        /// The initial 30 is replaced on the first read and is never returned as it stands.
        /// </summary>
        private int symbolSize = 30;

        /// <summary>
        /// Hidden and read-only, and computed from SymbolSize on each read, so it follows Size
        /// through two levels of derived values.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int SymbolSizeXY
        {
            get
            {
                // The result halves SymbolSize for the current size. It is 21 when SymbolSize is
                // 42.
                symbolSizeXY=SymbolSize/2;
                // Integer division truncates. A SymbolSize of 55 at size 101 gives 27, not 27.5.
                return symbolSizeXY;
            }
        }
        /// <summary>
        /// The initial 15 is overwritten on the first read, like the other cached derived fields.
        /// </summary>
        private int symbolSizeXY = 15;

        /// <summary>
        /// GridSize1 picks one of three fixed margins from size: 15 below 80, 20 from 80 to 100,
        /// and 24 above 100.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GridSize1
        {
            get
            {
                // Because Size is clamped to 80 or more, this first branch is only reached if the
                // field is lowered without going through the setter.
                if (size < 80)
                {
                    // This is the only place that can yield 15, and it needs size below 80.
                    gridSize1 = 15;
                }
                else if ((size >= 80) && (size <= 100))
                {
                    // The lower bound of the band is inclusive and so is the upper one. Size 100
                    // still gives 20, and size 101 gives 24.
                    gridSize1 = 20;
                }
                else
                {
                    // Example at size 120: GridSize1 is 24, so SymbolSize is 120 - 48 + 2 = 74,
                    // SymbolSizeXY is 37 and GridSize2 is 62. Going from size 100 to 101 lowers
                    // SymbolSize from 62 to 55, because the margin grows by 4 and is subtracted
                    // twice.
                    gridSize1 = 24;
                }
                // Each read also writes the field, so a getter call changes object state even
                // though it raises no notification.
                return gridSize1;
            }
        }
        /// <summary>
        /// The initial 20 matches the band for the starting size of 80.
        /// </summary>
        private int gridSize1 = 20;

        /// <summary>
        /// Hidden and read-only. GridSize2 is the space left after both GridSize1 margins and a
        /// further 10 are taken from size.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int GridSize2
        {
            get
            {
                // This reads GridSize1 for the current size. At size 80 it gives 80 -
                // 40 - 10 = 30, which matches the initial field value.
                gridSize2 = size - 2 * GridSize1 - 10;
                // Example: size 100 gives 100 - 40 - 10 = 50, and size 101 gives 101 - 48 - 10 =
                // 43.
                return gridSize2;
            }
        }
        /// <summary>
        /// Overwritten on the first read, like the other derived caches.
        /// </summary>
        private int gridSize2 = 30;

        /// <summary>
        /// Font size for the time text. DefaultValue(14) matches the field initializer below.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font Info Time", Order = 10, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSizeTime
        {
            get => fontSizeTime;
            set
            {
                // The comparison is against the stored value, which has already been clamped.
                // Assigning 25 twice in a row therefore runs the full store, announce and clamp
                // sequence both times, with two notifications each time.
                if (fontSizeTime == value) return;
                fontSizeTime = value;
                OnPropertyChanged("FontSizeTime");

                // The value is clamped to the range 8 to 20 after it has already been stored and
                // announced. A value outside that range is therefore briefly visible to listeners
                // before it is corrected.
                if (fontSizeTime < 8)
                {
                    // Example: 5 is stored and announced, then replaced by 8 and announced again.
                    fontSizeTime = 8;
                    OnPropertyChanged("FontSizeTime");
                }
                if (fontSizeTime > 20)
                {
                    fontSizeTime = 20;
                    OnPropertyChanged("FontSizeTime");
                }
            }
        }
        /// <summary>
        /// The starting value 14 lies inside the 8 to 20 range the setter enforces.
        /// </summary>
        private int fontSizeTime = 14;



        /// <summary>
        /// The enum weight for the time text. The matching string form is kept in Font_Weight_Time,
        /// and both the getter and the setter write it.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font Info Time", Order = 11, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightTime
        {
            get
            {
                // Reading the weight also refreshes its string form. That keeps Font_Weight_Time
                // in step after deserialization, where the setter may not have run.
                Font_Weight_Time = fontweightTime.ToString();
                return fontweightTime;
            }
            set
            {
                // When the value is unchanged the setter returns before touching the string form.
                // The getter then brings it up to date on the next read.
                if (fontweightTime == value) return;
                fontweightTime = value;
                OnPropertyChanged("FontweightTime");
                // The enum notification goes out before the string is updated. A listener on
                // FontweightTime that reads Font_Weight_Time at that moment still sees the old
                // text.
                Font_Weight_Time = fontweightTime.ToString();
            }
        }
        /// <summary>
        /// Starts at Bold, in line with DefaultValue(FontWeight.Bold) and the string field's
        /// "Bold".
        /// </summary>
        private FontWeight fontweightTime = FontWeight.Bold;

        /// <summary>
        /// Hidden from editors but has a public setter. Any string is accepted without a check
        /// against the enum names, and the next read of FontweightTime overwrites it with the
        /// enum's own name.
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
                // Ordinal comparison is case-sensitive, so "bold" replacing "Bold" counts as a
                // change and raises a notification.
                if (string.Equals(font_Weight_Time, value, StringComparison.Ordinal)) return;
                font_Weight_Time = value;
                OnPropertyChanged("Font_Weight_Time");
            }
        }
        /// <summary>
        /// The string form is held separately for bindings that need a text weight. Its initial
        /// value matches the default FontWeight.Bold.
        /// </summary>
        private string font_Weight_Time = "Bold"; //e.g. Normal/Bold



        /// <summary>
        /// Font size for the time unit text. DefaultValue(10) matches the field initializer below.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font Info Time Unit", Order = 12, Name = "Font size")]
        [DefaultValue(10)]
        public int FontSizeTimeUnit
        {
            get => fontSizeTimeUnit;
            set
            {
                // As with the other font sizes, the guard compares against the already-clamped
                // stored value.
                if (fontSizeTimeUnit == value) return;
                fontSizeTimeUnit = value;
                OnPropertyChanged("FontSizeTimeUnit");
                // The value is clamped to the range 8 to 14, a narrower upper bound than the time
                // and step fonts. As above, the out-of-range value is announced first.
                if (fontSizeTimeUnit < 8)
                {
                    fontSizeTimeUnit = 8;
                    OnPropertyChanged("FontSizeTimeUnit");
                }
                // Example: 16 is stored and announced, then replaced by 14 and announced again.
                // The value 14 itself passes unchanged.
                if (fontSizeTimeUnit > 14)
                {
                    fontSizeTimeUnit = 14;
                    OnPropertyChanged("FontSizeTimeUnit");
                }
            }
        }
        /// <summary>
        /// The starting value 10 lies inside the 8 to 14 range.
        /// </summary>
        private int fontSizeTimeUnit = 10;



        /// <summary>
        /// The enum weight for the time unit text, mirrored into Font_Weight_TimeUnit by both the
        /// getter and the setter.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font Info Time Unit", Order = 13, Name = "Weight")]
        [DefaultValue(FontWeight.Normal)]
        public FontWeight FontweightTimeUnit
        {
            get
            {
                // The getter refreshes the string form, so Font_Weight_TimeUnit follows the enum
                // even when the setter was bypassed.
                Font_Weight_TimeUnit = fontweightTimeUnit.ToString();
                return fontweightTimeUnit;
            }
            set
            {
                // An equal value returns here, and the string form is left for the getter to
                // refresh on its next read.
                if (fontweightTimeUnit == value) return;
                fontweightTimeUnit = value;
                OnPropertyChanged("FontweightTimeUnit");
                // The string is updated after the enum notification, in the same order as for the
                // time weight.
                Font_Weight_TimeUnit = fontweightTimeUnit.ToString();
            }
        }
        /// <summary>
        /// The field starts at Bold, so the enum and its string form both begin as "Bold".
        /// </summary>
        private FontWeight fontweightTimeUnit = FontWeight.Bold;

        /// <summary>
        /// Hidden string form of the time unit weight. It can be set to any text, and the next read
        /// of FontweightTimeUnit replaces it with the enum name.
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
                // Case-sensitive ordinal comparison, as in the other string setters.
                if (string.Equals(font_Weight_TimeUnit, value, StringComparison.Ordinal)) return;
                font_Weight_TimeUnit = value;
                OnPropertyChanged("Font_Weight_TimeUnit");
            }
        }
        public string font_Weight_TimeUnit = "Bold"; //e.g. Normal/Bold


        /// <summary>
        /// Font size for the step text, clamped to the same 8 to 20 range as the time font.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font Info Step", Order = 14, Name = "Font size")]
        [DefaultValue(14)]
        public int FontSizeStep
        {
            get => fontSizeStep;
            set
            {
                // The guard compares against the clamped stored value, so repeating an
                // out-of-range assignment repeats both notifications.
                if (fontSizeStep == value) return;
                fontSizeStep = value;
                OnPropertyChanged("FontSizeStep");
                // The value is clamped to the range 8 to 20, with the same store, announce, then
                // correct order as FontSizeTime.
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
        /// The starting value 14 is within range and matches DefaultValue(14).
        /// </summary>
        private int fontSizeStep = 14;



        /// <summary>
        /// The enum weight for the step text, mirrored into Font_Weight_Step by both the getter and
        /// the setter.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Font Info Step", Order = 15, Name = "Weight")]
        [DefaultValue(FontWeight.Bold)]
        public FontWeight FontweightStep
        {
            get
            {
                // The getter refreshes the string form, so Font_Weight_Step follows the enum even
                // when the setter was bypassed.
                Font_Weight_Step = fontweightStep.ToString();
                return fontweightStep;
            }
            set
            {
                // An equal value skips both the notification and the string refresh here.
                if (fontweightStep == value) return;
                fontweightStep = value;
                OnPropertyChanged("FontweightStep");
                // Runs after the FontweightStep notification, so the string trails the enum by one
                // event.
                Font_Weight_Step = fontweightStep.ToString();
            }
        }
        /// <summary>
        /// Starts at Bold, consistent with its DefaultValue and the "Bold" string field.
        /// </summary>
        private FontWeight fontweightStep = FontWeight.Bold;

        /// <summary>
        /// Hidden string form of the step weight. Free text is accepted, and reading FontweightStep
        /// writes the enum name back over it.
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
                // Case-sensitive ordinal comparison. Null and "" count as different values.
                if (string.Equals(font_Weight_Step, value, StringComparison.Ordinal)) return;
                font_Weight_Step = value;
                OnPropertyChanged("Font_Weight_Step");
            }
        }
        private string font_Weight_Step = "Bold"; //e.g. Normal/Bold


        /// <summary>
        /// Colour stored as text with no format check in the setter. Its Display name is "Info
        /// Right".
        /// </summary>
        [DataMember]
        [Display(GroupName = "Color", Order = 15, Name = "Info Right")]
        public string TimeInfoColor
        {
            get => timeInfoColor;
            set
            {
                // Ordinal comparison, so changing only the letter case of the colour string still
                // counts as a change.
                if (string.Equals(timeInfoColor, value, StringComparison.Ordinal)) return;
                timeInfoColor = value;
                OnPropertyChanged("TimeInfoColor");
            }
        }
        /// <summary>
        /// There is no initialiser here. The constructor sets a value, so a new object does not
        /// start with null.
        /// </summary>
        private string timeInfoColor;

        /// <summary>
        /// Colour for the top and bottom info text, stored as unchecked text in the same way as
        /// TimeInfoColor.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Color", Order = 16, Name = "Info Top/Bottom")]
        public string StepInfoColor
        {
            get => stepInfoColor;
            set
            {
                // Going from the null field to the constructor's string counts as a change, so
                // construction raises StepInfoColor.
                if (string.Equals(stepInfoColor, value, StringComparison.Ordinal)) return;
                stepInfoColor = value;
                OnPropertyChanged("StepInfoColor");
            }
        }
        /// <summary>
        /// Has no initializer. The constructor assigns the same string it gives TimeInfoColor.
        /// </summary>
        private string stepInfoColor;




        /// <summary>
        /// This flag is only stored and announced here. The step names below are returned as they
        /// are, whatever its value.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text", Order = 20, Name = "Use translations")]
        public bool UseTranslations
        {
            // Stored, serialized and announced only. CurrentStep does not consult this flag.
            get => useTranslations;
            set
            {
                if (useTranslations == value) return;
                useTranslations = value;
                OnPropertyChanged("UseTranslations");
            }
        }
        /// <summary>
        /// Starts at true, and that value is used when nothing else is assigned.
        /// </summary>
        private bool useTranslations = true;

        /// <summary>
        /// The ten start names are chosen by CurrentStep when RunStart is set, with StartStep 1 to
        /// 10 selecting StartStep1Text to StartStep10Text. CurrentStep reads the backing fields
        /// directly rather than these getters.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 21, Name = "Step 1")]
        public string StartStep1Text
        {
            get => startStep1Text;
            set
            {
                // Ordinal comparison, so a case-only edit of a step name still raises both
                // notifications.
                if (string.Equals(startStep1Text, value, StringComparison.Ordinal)) return;
                startStep1Text = value;
                // CurrentStep is raised before the property's own name. A displayed step name then
                // refreshes when its text is edited, even though CurrentStep has no setter.
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep1Text");
            }
        }
        /// <summary>
        /// The default "" means an unnamed step shows as empty text. That is the same text
        /// CurrentStep gives for an idle sequence, so the two cannot be told apart from the text
        /// alone.
        /// </summary>
        private string startStep1Text = "";

        /// <summary>
        /// Same pattern as step 1: the value is stored, CurrentStep is raised, and then the
        /// property's own name is raised.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 22, Name = "Step 2")]
        public string StartStep2Text
        {
            get => startStep2Text;
            set
            {
                if (string.Equals(startStep2Text, value, StringComparison.Ordinal)) return;
                startStep2Text = value;
                // CurrentStep is raised even when step 2 is not the step running. A listener then
                // reads CurrentStep again and simply gets the same text.
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep2Text");
            }
        }
        private string startStep2Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 23, Name = "Step 3")]
        public string StartStep3Text
        {
            get => startStep3Text;
            set
            {
                if (string.Equals(startStep3Text, value, StringComparison.Ordinal)) return;
                startStep3Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep3Text");
            }
        }
        private string startStep3Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 24, Name = "Step 4")]
        public string StartStep4Text
        {
            get => startStep4Text;
            set
            {
                if (string.Equals(startStep4Text, value, StringComparison.Ordinal)) return;
                startStep4Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep4Text");
            }
        }
        private string startStep4Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 25, Name = "Step 5")]
        public string StartStep5Text
        {
            get => startStep5Text;
            set
            {
                if (string.Equals(startStep5Text, value, StringComparison.Ordinal)) return;
                startStep5Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep5Text");
            }
        }
        private string startStep5Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 26, Name = "Step 6")]
        public string StartStep6Text
        {
            get => startStep6Text;
            set
            {
                if (string.Equals(startStep6Text, value, StringComparison.Ordinal)) return;
                startStep6Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep6Text");
            }
        }
        private string startStep6Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 27, Name = "Step 7")]
        public string StartStep7Text
        {
            get => startStep7Text;
            set
            {
                if (string.Equals(startStep7Text, value, StringComparison.Ordinal)) return;
                startStep7Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep7Text");
            }
        }
        private string startStep7Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 28, Name = "Step 8")]
        public string StartStep8Text
        {
            get => startStep8Text;
            set
            {
                if (string.Equals(startStep8Text, value, StringComparison.Ordinal)) return;
                startStep8Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep8Text");
            }
        }
        private string startStep8Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 29, Name = "Step 9")]
        public string StartStep9Text
        {
            get => startStep9Text;
            set
            {
                if (string.Equals(startStep9Text, value, StringComparison.Ordinal)) return;
                startStep9Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep9Text");
            }
        }
        private string startStep9Text = "";

        [DataMember]
        [Display(GroupName = "Start: Step names", Order = 30, Name = "Step 10")]
        public string StartStep10Text
        {
            get => startStep10Text;
            set
            {
                if (string.Equals(startStep10Text, value, StringComparison.Ordinal)) return;
                startStep10Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StartStep10Text");
            }
        }
        private string startStep10Text = "";

        /// <summary>
        /// The ten stop names are used by CurrentStep only when RunStop is set and RunStart is not,
        /// with StopStep 1 to 10 selecting StopStep1Text to StopStep10Text.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 31, Name = "Step 1")]
        public string StopStep1Text
        {
            get => stopStep1Text;
            set
            {
                if (string.Equals(stopStep1Text, value, StringComparison.Ordinal)) return;
                // As with the start names, editing a stop name announces CurrentStep whether or
                // not a stop sequence is running.
                stopStep1Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep1Text");
            }
        }
        /// <summary>
        /// Defaults to "", which gives an empty display text while this stop step is active.
        /// </summary>
        private string stopStep1Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 32, Name = "Step 2")]
        public string StopStep2Text
        {
            get => stopStep2Text;
            set
            {
                if (string.Equals(stopStep2Text, value, StringComparison.Ordinal)) return;
                stopStep2Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep2Text");
            }
        }
        private string stopStep2Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 33, Name = "Step 3")]
        public string StopStep3Text
        {
            get => stopStep3Text;
            set
            {
                if (string.Equals(stopStep3Text, value, StringComparison.Ordinal)) return;
                stopStep3Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep3Text");
            }
        }
        private string stopStep3Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 34, Name = "Step 4")]
        public string StopStep4Text
        {
            get => stopStep4Text;
            set
            {
                if (string.Equals(stopStep4Text, value, StringComparison.Ordinal)) return;
                stopStep4Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep4Text");
            }
        }
        private string stopStep4Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 35, Name = "Step 5")]
        public string StopStep5Text
        {
            get => stopStep5Text;
            set
            {
                if (string.Equals(stopStep5Text, value, StringComparison.Ordinal)) return;
                stopStep5Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep5Text");
            }
        }
        private string stopStep5Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 36, Name = "Step 6")]
        public string StopStep6Text
        {
            get => stopStep6Text;
            set
            {
                if (string.Equals(stopStep6Text, value, StringComparison.Ordinal)) return;
                stopStep6Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep6Text");
            }
        }
        private string stopStep6Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 37, Name = "Step 7")]
        public string StopStep7Text
        {
            get => stopStep7Text;
            set
            {
                if (string.Equals(stopStep7Text, value, StringComparison.Ordinal)) return;
                stopStep7Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep7Text");
            }
        }
        private string stopStep7Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 38, Name = "Step 8")]
        public string StopStep8Text
        {
            get => stopStep8Text;
            set
            {
                if (string.Equals(stopStep8Text, value, StringComparison.Ordinal)) return;
                stopStep8Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep8Text");
            }
        }
        private string stopStep8Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 39, Name = "Step 9")]
        public string StopStep9Text
        {
            get => stopStep9Text;
            set
            {
                if (string.Equals(stopStep9Text, value, StringComparison.Ordinal)) return;
                stopStep9Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep9Text");
            }
        }
        private string stopStep9Text = "";

        [DataMember]
        [Display(GroupName = "Stop: Step names", Order = 40, Name = "Step 10")]
        public string StopStep10Text
        {
            get => stopStep10Text;
            set
            {
                if (string.Equals(stopStep10Text, value, StringComparison.Ordinal)) return;
                stopStep10Text = value;
                OnPropertyChanged("CurrentStep");
                OnPropertyChanged("StopStep10Text");
            }
        }
        /// <summary>
        /// Last of the twenty name fields. A StopStep value above 10 never reaches these fields and
        /// gives "unknown" instead.
        /// </summary>
        private string stopStep10Text = "";

        /// <summary>
        /// The interlock and condition links are block identifiers stored as plain strings. An
        /// empty string is the unlinked state.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release start (rOnStart)")]
        public string Release_Start
        {
            // The link fields are numbered in declaration order: 1 to 3 hold the three releases, 4
            // to 13 the start conditions for steps 1 to 10, and 14 to 23 the stop conditions for
            // steps 1 to 10.
            get => linkBlockIDStr1;
            set
            {
                // No check is made on the text. Null or a non-existent block identifier is stored
                // as given.
                if (string.Equals(linkBlockIDStr1, value, StringComparison.Ordinal)) return;
                linkBlockIDStr1 = value;
                OnPropertyChanged("Release_Start");
            }
        }
        /// <summary>
        /// Besides its own property, this value is read only by Clone. ShowLock takes the release
        /// state from Status.rOnStart, not from this link.
        /// </summary>
        private string linkBlockIDStr1 = "";

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release stop (rOnStop)")]
        public string Release_Stop
        {
            // Backed by the second link field. ShowLock uses the live rOnStop bit from Status
            // rather than this string.
            get => linkBlockIDStr2;
            set
            {
                if (string.Equals(linkBlockIDStr2, value, StringComparison.Ordinal)) return;
                linkBlockIDStr2 = value;
                OnPropertyChanged("Release_Stop");
            }
        }
        private string linkBlockIDStr2 = "";

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Release hold (rHold)")]
        public string Release_Hold
        {
            // Backed by the third link field. Nothing in this class reads the hold release except
            // its property and Clone.
            get => linkBlockIDStr3;
            set
            {
                if (string.Equals(linkBlockIDStr3, value, StringComparison.Ordinal)) return;
                linkBlockIDStr3 = value;
                OnPropertyChanged("Release_Hold");
            }
        }
        private string linkBlockIDStr3 = "";



        /// <summary>
        /// Start-condition links for steps 1 to 10 are kept on linkBlockIDStr4 to linkBlockIDStr13.
        /// In this class they are only stored, announced and copied by Clone.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 43, Name = "Step 1")]
        public string ConditionStartStep1
        {
            get => linkBlockIDStr4;
            set
            {
                if (string.Equals(linkBlockIDStr4, value, StringComparison.Ordinal)) return;
                linkBlockIDStr4 = value;
                OnPropertyChanged("ConditionStartStep1");
            }
        }
        /// <summary>
        /// Default "" leaves start step 1 without a condition link.
        /// </summary>
        private string linkBlockIDStr4 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 44, Name = "Step 2")]
        public string ConditionStartStep2
        {
            get => linkBlockIDStr5;
            set
            {
                if (string.Equals(linkBlockIDStr5, value, StringComparison.Ordinal)) return;
                linkBlockIDStr5 = value;
                OnPropertyChanged("ConditionStartStep2");
            }
        }
        private string linkBlockIDStr5 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 45, Name = "Step 3")]
        public string ConditionStartStep3
        {
            get => linkBlockIDStr6;
            set
            {
                if (string.Equals(linkBlockIDStr6, value, StringComparison.Ordinal)) return;
                linkBlockIDStr6 = value;
                OnPropertyChanged("ConditionStartStep3");
            }
        }
        private string linkBlockIDStr6 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 46, Name = "Step 4")]
        public string ConditionStartStep4
        {
            get => linkBlockIDStr7;
            set
            {
                if (string.Equals(linkBlockIDStr7, value, StringComparison.Ordinal)) return;
                linkBlockIDStr7 = value;
                OnPropertyChanged("ConditionStartStep4");
            }
        }
        private string linkBlockIDStr7 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 47, Name = "Step 5")]
        public string ConditionStartStep5
        {
            get => linkBlockIDStr8;
            set
            {
                if (string.Equals(linkBlockIDStr8, value, StringComparison.Ordinal)) return;
                linkBlockIDStr8 = value;
                OnPropertyChanged("ConditionStartStep5");
            }
        }
        private string linkBlockIDStr8 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 48, Name = "Step 6")]
        public string ConditionStartStep6
        {
            get => linkBlockIDStr9;
            set
            {
                if (string.Equals(linkBlockIDStr9, value, StringComparison.Ordinal)) return;
                linkBlockIDStr9 = value;
                OnPropertyChanged("ConditionStartStep6");
            }
        }
        private string linkBlockIDStr9 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 49, Name = "Step 7")]
        public string ConditionStartStep7
        {
            get => linkBlockIDStr10;
            set
            {
                if (string.Equals(linkBlockIDStr10, value, StringComparison.Ordinal)) return;
                linkBlockIDStr10 = value;
                OnPropertyChanged("ConditionStartStep7");
            }
        }
        private string linkBlockIDStr10 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 50, Name = "Step 8")]
        public string ConditionStartStep8
        {
            get => linkBlockIDStr11;
            set
            {
                if (string.Equals(linkBlockIDStr11, value, StringComparison.Ordinal)) return;
                linkBlockIDStr11 = value;
                OnPropertyChanged("ConditionStartStep8");
            }
        }
        private string linkBlockIDStr11 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 51, Name = "Step 9")]
        public string ConditionStartStep9
        {
            get => linkBlockIDStr12;
            set
            {
                if (string.Equals(linkBlockIDStr12, value, StringComparison.Ordinal)) return;
                linkBlockIDStr12 = value;
                OnPropertyChanged("ConditionStartStep9");
            }
        }
        private string linkBlockIDStr12 = "";

        [DataMember]
        [Display(GroupName = "Start condition: Link to block", Order = 52, Name = "Step 10")]
        public string ConditionStartStep10
        {
            get => linkBlockIDStr13;
            set
            {
                if (string.Equals(linkBlockIDStr13, value, StringComparison.Ordinal)) return;
                linkBlockIDStr13 = value;
                OnPropertyChanged("ConditionStartStep10");
            }
        }
        private string linkBlockIDStr13 = "";



        /// <summary>
        /// Stop-condition links for steps 1 to 10 are kept on linkBlockIDStr14 to linkBlockIDStr23.
        /// They are handled in the same store, announce and copy way as the start conditions.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 52, Name = "Step 1")]
        public string ConditionStopStep1
        {
            get => linkBlockIDStr14;
            set
            {
                if (string.Equals(linkBlockIDStr14, value, StringComparison.Ordinal)) return;
                linkBlockIDStr14 = value;
                OnPropertyChanged("ConditionStopStep1");
            }
        }
        /// <summary>
        /// Default "" leaves stop step 1 without a condition link.
        /// </summary>
        private string linkBlockIDStr14 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 53, Name = "Step 2")]
        public string ConditionStopStep2
        {
            get => linkBlockIDStr15;
            set
            {
                if (string.Equals(linkBlockIDStr15, value, StringComparison.Ordinal)) return;
                linkBlockIDStr15 = value;
                OnPropertyChanged("ConditionStopStep2");
            }
        }
        private string linkBlockIDStr15 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 54, Name = "Step 3")]
        public string ConditionStopStep3
        {
            get => linkBlockIDStr16;
            set
            {
                if (string.Equals(linkBlockIDStr16, value, StringComparison.Ordinal)) return;
                linkBlockIDStr16 = value;
                OnPropertyChanged("ConditionStopStep3");
            }
        }
        private string linkBlockIDStr16 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 55, Name = "Step 4")]
        public string ConditionStopStep4
        {
            get => linkBlockIDStr17;
            set
            {
                if (string.Equals(linkBlockIDStr17, value, StringComparison.Ordinal)) return;
                linkBlockIDStr17 = value;
                OnPropertyChanged("ConditionStopStep4");
            }
        }
        private string linkBlockIDStr17 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 56, Name = "Step 5")]
        public string ConditionStopStep5
        {
            get => linkBlockIDStr18;
            set
            {
                if (string.Equals(linkBlockIDStr18, value, StringComparison.Ordinal)) return;
                linkBlockIDStr18 = value;
                OnPropertyChanged("ConditionStopStep5");
            }
        }
        private string linkBlockIDStr18 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 57, Name = "Step 6")]
        public string ConditionStopStep6
        {
            get => linkBlockIDStr19;
            set
            {
                if (string.Equals(linkBlockIDStr19, value, StringComparison.Ordinal)) return;
                linkBlockIDStr19 = value;
                OnPropertyChanged("ConditionStopStep6");
            }
        }
        private string linkBlockIDStr19 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 58, Name = "Step 7")]
        public string ConditionStopStep7
        {
            get => linkBlockIDStr20;
            set
            {
                if (string.Equals(linkBlockIDStr20, value, StringComparison.Ordinal)) return;
                linkBlockIDStr20 = value;
                OnPropertyChanged("ConditionStopStep7");
            }
        }
        private string linkBlockIDStr20 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 59, Name = "Step 8")]
        public string ConditionStopStep8
        {
            get => linkBlockIDStr21;
            set
            {
                if (string.Equals(linkBlockIDStr21, value, StringComparison.Ordinal)) return;
                linkBlockIDStr21 = value;
                OnPropertyChanged("ConditionStopStep8");
            }
        }
        private string linkBlockIDStr21 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 60, Name = "Step 9")]
        public string ConditionStopStep9
        {
            get => linkBlockIDStr22;
            set
            {
                if (string.Equals(linkBlockIDStr22, value, StringComparison.Ordinal)) return;
                linkBlockIDStr22 = value;
                OnPropertyChanged("ConditionStopStep9");
            }
        }
        private string linkBlockIDStr22 = "";

        [DataMember]
        [Display(GroupName = "Stop condition: Link to block", Order = 61, Name = "Step 10")]
        public string ConditionStopStep10
        {
            get => linkBlockIDStr23;
            set
            {
                if (string.Equals(linkBlockIDStr23, value, StringComparison.Ordinal)) return;
                linkBlockIDStr23 = value;
                OnPropertyChanged("ConditionStopStep10");
            }
        }
        private string linkBlockIDStr23 = "";

        /// <summary>
        /// Faceplate visibility flag. It is stored and announced here and copied by Clone, and no
        /// code in this class branches on it.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Faceplate", Order = 70, Name = "Show auto mode button")]
        [DefaultValue(true)]
        public bool ShowAutoModeButton
        {
            get => showAutoModeButton;
            set
            {
                if (showAutoModeButton == value) return;
                showAutoModeButton = value;
                OnPropertyChanged("ShowAutoModeButton");
            }
        }
        /// <summary>
        /// Starts at true, matching DefaultValue(true).
        /// </summary>
        private bool showAutoModeButton = true;



        /// <summary>
        /// Hidden, read-only and computed on each read. This class raises no notification for
        /// ShowLock.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool ShowLock
        {
            // A missing status shows no lock. Otherwise the lock shows when either the start
            // release or the stop release is not set.
            get
            {
                // Example: rOnStart true and rOnStop false gives true. Both true gives false,
                // whatever the hold release is.
                var status = Status as Seq2Dir_Status;
                if (status == null)
                {
                    return false;
                }
                else
                {
                     // The lock state is based only on the start and stop releases; the hold
                     // release is not used here.
                     return !status.rOnStart || !status.rOnStop;
                }
            }
        }

        /// <summary>
        /// Hidden and read-only. The only notification for CurrentStep in this class comes from the
        /// twenty step-name setters, not from changes in Status.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CurrentStep
        {
            get
            {
                // A failed cast gives null, and the next line turns that into "-".
                var status = Status as Seq2Dir_Status;
                // The text is "-" when there is no status, "" when neither sequence is running,
                // and "unknown" when the step is outside 1 to 10.
                if (status == null) return "-";
                // Start has priority: if both RunStart and RunStop are set, only the start step is
                // reported.
                if (status.RunStart)
                {
                    // StartStep is matched against the literals 1 to 10. There is no indexing, so
                    // no value can go out of range.
                    switch (status.StartStep)
                    {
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
                            // Example: StartStep 0 or 11 while RunStart is set gives "unknown",
                            // not an empty name.
                            return "unknown";
                    }
                }
                else if (status.RunStop)
                {
                    // Reached only when RunStart is false, so the stop step is shown only for a
                    // running stop sequence.
                    switch (status.StopStep)
                    {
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
                            // Example: RunStop set with StopStep 12 gives "unknown".
                            return "unknown";
                    }
                }
                else
                {
                    // Neither flag is set, so there is no step to name.
                    return "";
                }
            }
        }

        /// <summary>
        /// Hidden and read-only, and no change notification for it is raised in this class.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int CurrentStepNumber
        {
            get
            {
                var status = Status as Seq2Dir_Status;

                // The result is -1 both when there is no status and when the sequence is idle.
                // Step numbers pass through unchecked, including values above 10.
                if (status == null) return -1;
                if (status.RunStart)
                {
                    // The raw value comes back even when it is 0 or negative. A StartStep of -1
                    // therefore looks the same as an idle or missing status.
                    return status.StartStep;
                }
                else if (status.RunStop)
                {
                    // Reached only when RunStart is false, mirroring the branch order of
                    // CurrentStep.
                    return status.StopStep; ;
                }
                else
                    return -1;
            }
        }

        /// <summary>
        /// Hidden and read-only. The text form of the step number, separate from CurrentStepNumber
        /// so that "-" and "" can stand for no status and idle.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CurrentStepNumberText
        {
            get
            {

                // The cast and branch order repeat CurrentStepNumber, so the two properties agree
                // on which sequence's step is shown.
                var status = Status as Seq2Dir_Status;

                // The results follow CurrentStepNumber: "-" when there is no status, "" when idle,
                // and the raw step number otherwise, even when it is above 10.
                if (status == null) return "-";
                if (status.RunStart)
                {
                    return status.StartStep.ToString();
                }
                else if (status.RunStop)
                {
                    return status.StopStep.ToString(); ;
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Hidden and read-only. It names which sequence is running, in the same priority order as
        /// the step properties.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string CurrentSequence
        {
            get
            {
                var status = Status as Seq2Dir_Status;
                // When both flags are set, start takes priority, in the same order as CurrentStep.
                if (status == null) return "-";
                if (status.RunStart)
                {
                    // Returned whenever RunStart is set, whether or not RunStop is also set.
                    return "Start Sequence";
                }
                else if (status.RunStop)
                {
                return "Stop Sequence";
                }
                else
                {
                    // Idle reads "Off" here, while CurrentStep and CurrentStepNumberText read ""
                    // for the same state.
                    return "Off";
                }
            }
        }


      
        /// <summary>
        /// Values go through the property setters, so both colour assignments raise change
        /// notifications while the object is still being built.
        /// </summary>
        public Seq2DirObject()
        {
            // These are the initial box dimensions. Any later Size assignment recomputes them as
            // size + 70 and size + 60.
            Height = 140;
            Width = 130;
            // Both colours get the same string. After this, neither colour field is null unless a
            // caller later assigns null.
            TimeInfoColor = "#FF000000";
            StepInfoColor = "#FF000000";
            // The object starts with its own Faceplate, so Data is not null on a new instance.
            Data = new Faceplate();
        }

        /// <summary>
        /// The object initializer runs the constructor first, so the clone starts at 140 by 130
        /// with a fresh Faceplate, and CopyOfData then replaces that Faceplate. A Size other than
        /// 80 recomputes Height and Width, while 80 returns early and keeps 140 by 130. Reading the
        /// source's weight getters also refreshes the source's string forms. Each step name that
        /// differs from "" raises CurrentStep on the clone. Status, Height and Width are not
        /// assigned in the initializer.
        /// </summary>
        public object Clone()
        {
            // The clone gets its own copy of Data and takes over every other setting, including
            // size, fonts, colours, step names and links.
            return new Seq2DirObject
            {
                Data = CopyOfData(),
                ShowManualMode = ShowManualMode,
                ShowAutoMode = ShowAutoMode,
                Size = Size,
                FontSizeTime = FontSizeTime,
                FontweightTime = FontweightTime,
                FontSizeTimeUnit = FontSizeTimeUnit,
                FontweightTimeUnit = FontweightTimeUnit,
                FontSizeStep = FontSizeStep,
                FontweightStep = FontweightStep,
                TimeInfoColor = TimeInfoColor,
                StepInfoColor = StepInfoColor,
                UseTranslations = UseTranslations,
                StartStep1Text = StartStep1Text,
                StartStep2Text = StartStep2Text,
                StartStep3Text = StartStep3Text,
                StartStep4Text = StartStep4Text,
                StartStep5Text = StartStep5Text,
                StartStep6Text = StartStep6Text,
                StartStep7Text = StartStep7Text,
                StartStep8Text = StartStep8Text,
                StartStep9Text = StartStep9Text,
                StartStep10Text = StartStep10Text,
                StopStep1Text = StopStep1Text,
                StopStep2Text = StopStep2Text,
                StopStep3Text = StopStep3Text,
                StopStep4Text = StopStep4Text,
                StopStep5Text = StopStep5Text,
                StopStep6Text = StopStep6Text,
                StopStep7Text = StopStep7Text,
                StopStep8Text = StopStep8Text,
                StopStep9Text = StopStep9Text,
                StopStep10Text = StopStep10Text,
                Release_Start = Release_Start,
                Release_Stop = Release_Stop,
                Release_Hold = Release_Hold,
                ConditionStartStep1 = ConditionStartStep1,
                ConditionStartStep2 = ConditionStartStep2,
                ConditionStartStep3 = ConditionStartStep3,
                ConditionStartStep4 = ConditionStartStep4,
                ConditionStartStep5 = ConditionStartStep5,
                ConditionStartStep6 = ConditionStartStep6,
                ConditionStartStep7 = ConditionStartStep7,
                ConditionStartStep8 = ConditionStartStep8,
                ConditionStartStep9 = ConditionStartStep9,
                ConditionStartStep10 = ConditionStartStep10,
                ConditionStopStep1 = ConditionStopStep1,
                ConditionStopStep2 = ConditionStopStep2,
                ConditionStopStep3 = ConditionStopStep3,
                ConditionStopStep4 = ConditionStopStep4,
                ConditionStopStep5 = ConditionStopStep5,
                ConditionStopStep6 = ConditionStopStep6,
                ConditionStopStep7 = ConditionStopStep7,
                ConditionStopStep8 = ConditionStopStep8,
                ConditionStopStep9 = ConditionStopStep9,
                ConditionStopStep10 = ConditionStopStep10,
                ShowAutoModeButton = ShowAutoModeButton,
            };
        }

    }
}
