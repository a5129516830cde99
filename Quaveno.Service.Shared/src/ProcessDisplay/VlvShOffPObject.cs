/*
 * Describes a valve faceplate symbol for a process display. It holds serialized, user-editable
 * settings: size, mode visibility, rotation angles for the off and on states, and four interlock
 * block links. From these it derives layout values. Size drives the layout: its setter clamps to a
 * minimum of 40, sets Height and Width, and raises notifications for the grid and symbol values,
 * whose getters recompute from size on each read. Runtime state comes from the base's Status and
 * HmiStatus objects, cast to a valve status type whose StatusNr decides Connection and
 * RotaionAngle. Clone builds a new instance through the same setters, so their rules apply to the
 * copy.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization; the computed layout
    /// properties carry none and are rebuilt from size when read.
    /// </summary>
    [DataContract]
    public class VlvShOffPObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Properties

        /// <summary>
        /// Reports a live link only when Status is the valve status type and its StatusNr is zero
        /// or above; a null Status, another status type or a negative number gives false.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                var status = Status as Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.VlvShOffP_Status;
                if (status == null) return false;
                if (status.StatusNr < 0) return false;
                return true;
            }
        }

        #region Model

        /// <summary>
        /// Every setter in this class returns early on an unchanged value, so PropertyChanged fires
        /// only on a real change.
        /// </summary>
        [DataMember, Display(GroupName = "View", Order = 2, Name = "Show manual mode "), DefaultValue(true)]
        public bool ShowManualMode
        {
            get => showManualMode;
            set
            {
                if (showManualMode == value) return;
                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }
        private bool showManualMode = true;

        [DataMember, Display(GroupName = "View", Order = 3, Name = "Show auto mode "), DefaultValue(true)]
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
        private bool showAutoMode = true;


        /// <summary>
        /// Height follows as size plus 15, so the default 80 yields 95, the same values the
        /// constructor sets.
        /// </summary>
        [DataMember, Display(GroupName = "Style", Order = 9, Name = "Size")]
        public int Size
        {
            get => size;
            set
            {
                if (size == value) return;
                size = value;
                // Bindings to the derived layout values are notified here because their getters
                // read size directly and have no setters of their own.
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("ValueWidth");

                OnPropertyChanged("GridSize2");
                OnPropertyChanged("Size");
                // Values below 40 are raised to 40 after the first round of notifications, so
                // listeners hear each name twice and see the unclamped size the first time.
                // Setting 30 ends with size 40, Height 55 and Width 40.
                if (size < 40)
                {
                    size = 40;
                    OnPropertyChanged("SymbolSize");
                    OnPropertyChanged("SymbolSizeXY");
                    OnPropertyChanged("GridSize1");
                    OnPropertyChanged("ValueWidth");
                    OnPropertyChanged("GridSize2");
                    OnPropertyChanged("Size");
                }
                Height = size + 15;
                Width = size;
            }
        }
        private int size = 80;

        [Display(AutoGenerateField = false)]
        public int SymbolSize
        {
            get
            {
                // This reads GridSize1, so it always reflects the current Size. At size 80,
                // GridSize1 is 20 and this gives 80 - 40 + 2 = 42.
                symbolSize = size - 2 * GridSize1 + 2;
                return symbolSize;
            }
        }
        private int symbolSize = 30;
        [Display(AutoGenerateField = false)]
        public int SymbolSizeXY
        {
            get
            {
                // This halves SymbolSize for the current Size. Integer division rounds down, so
                // 42 gives 21.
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
                // This reads GridSize1 and GridSize2 for the current Size. At size 80 it gives 40 + 30
                // - 1 = 69.
                valueWidth = 2 * GridSize1 + GridSize2 - 1;
                return valueWidth;
            }
        }
        private int valueWidth = 59;

        [Display(AutoGenerateField = false)]
        public int GridSize1
        {
            // Steps with size: below 80 gives 15, 80 through 100 gives 20, above 100 gives 24. At
            // the minimum size 40 this is 15, so SymbolSize becomes 40 - 30 + 2 = 12.
            get
            {
                if (size < 80) gridSize1 = 15;
                else if (size >= 80 && size <= 100) gridSize1 = 20;
                else gridSize1 = 24;
                return gridSize1;
            }
        }
        private int gridSize1 = 20;

        [Display(AutoGenerateField = false)]
        public int GridSize2
        {
            get
            {
                // Takes what remains of size after two GridSize1 cells and 10: size 80 gives 80 -
                // 40 - 10 = 30, while the minimum 40 gives 40 - 30 - 10 = 0. Like the other
                // computed getters, it overwrites its backing field on each read, so the field
                // holds only the last result.
                gridSize2 = size - 2 * GridSize1 - 10;
                return gridSize2;
            }
        }
        private int gridSize2 = 30;

        [Display(AutoGenerateField = false)]
        public int GridSize3
        {
            // This getter and the three below return fixed values; the Size setter raises no
            // notification for any of them.
            get
            {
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
                currentValueRow = 4;
                return currentValueRow;
            }
        }
        private int currentValueRow = 4;

        [Display(AutoGenerateField = false)]
        public int CurrentValueCol
        {
            get
            {
                // The getter writes 0 over the field's starting value of 1 on every read.
                currentValueCol = 0;
                return currentValueCol;
            }
        }
        private int currentValueCol = 1;

        [DataMember, Display(GroupName = "Style", Order = 31, Name = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get => rotaionAngleOff;
            set
            {
                // RotaionAngle is notified too, because it returns this value whenever the valve
                // status is not 1 or 3.
                if (rotaionAngleOff == value) return;
                rotaionAngleOff = value;
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOff");
                // Out-of-range angles reset to 0 rather than wrap: 360 or 370 become 0 and -360
                // becomes 0, while 359 and -359 are kept. Listeners get the 0 as a second
                // notification.
                if (rotaionAngleOff >= 360)
                {
                    rotaionAngleOff = 0;
                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOff");
                }
                if (rotaionAngleOff <= -360)
                {
                    rotaionAngleOff = 0;
                    OnPropertyChanged("RotaionAngle");
                    OnPropertyChanged("RotaionAngleOff");
                }
            }
        }
        private int rotaionAngleOff = 0;

        [DataMember, Display(GroupName = "Style", Order = 32, Name = "Rotation angle (on)")]
        public int RotaionAngleOn
        {
            get => rotaionAngleOn;
            set
            {
                // Mirrors RotaionAngleOff, including the reset to 0 at 360 or above and at -360 or
                // below.
                if (rotaionAngleOn == value) return;
                rotaionAngleOn = value;
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOn");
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

        [Display(AutoGenerateField = false)]
        public int RotaionAngle
        {
            get
            {
                // Starts from the off angle and switches to the on angle only when HmiStatus is
                // the valve status type with StatusNr 1 or 3. Any other number, a null HmiStatus
                // or another type keeps the off angle. This reads HmiStatus, whereas Connection
                // reads Status.
                rotaionAngle = rotaionAngleOff;
                if (this.HmiStatus != null && this.HmiStatus is Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.VlvShOffP_Status)
                {
                    var tmpStatus = this.HmiStatus as Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric.VlvShOffP_Status;
                    switch (tmpStatus.StatusNr)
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

        [DataMember, Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release open (rOpn)")]
        public string Release_Open
        {
            get => linkBlockIDStr1;
            set
            {
                // Ordinal comparison means a change in letter case counts as a change. A null
                // value is stored as given and replaces the empty default; the three link setters
                // below follow the same rule.
                if (string.Equals(linkBlockIDStr1, value, StringComparison.Ordinal)) return;
                linkBlockIDStr1 = value;
                OnPropertyChanged("Release_Open");
            }
        }
        private string linkBlockIDStr1 = "";

        [DataMember, Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release close (rCls)")]
        public string Release_Close
        {
            get => linkBlockIDStr2;
            set
            {
                if (string.Equals(linkBlockIDStr2, value, StringComparison.Ordinal)) return;
                linkBlockIDStr2 = value;
                OnPropertyChanged("Release_Close");
            }
        }
        private string linkBlockIDStr2 = "";

        [DataMember, Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Protection open (pOpn)")]
        public string Protection_Open
        {
            get => linkBlockIDStr3;
            set
            {
                if (string.Equals(linkBlockIDStr3, value, StringComparison.Ordinal)) return;
                linkBlockIDStr3 = value;
                OnPropertyChanged("Protection_Open");
            }
        }
        private string linkBlockIDStr3 = "";

        [DataMember, Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Protection close (pCls)")]
        public string Protection_Close
        {
            get => linkBlockIDStr4;
            set
            {
                if (string.Equals(linkBlockIDStr4, value, StringComparison.Ordinal)) return;
                linkBlockIDStr4 = value;
                OnPropertyChanged("Protection_Close");
            }
        }
        private string linkBlockIDStr4 = "";

        [DataMember, Display(GroupName = "Faceplate", Order = 50, Name = "Show auto mode button"), DefaultValue(true)]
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
        private bool showAutoModeButton = true;
        #endregion


        #endregion

        public VlvShOffPObject() : base()
        {
            // These match the default size of 80 (80 + 15 = 95), because the field initializer
            // sets size without running the Size setter that would otherwise derive them.
            Height = 95;
            Width = 80;
            // Each new symbol starts with its own Faceplate as Data.
            Data = new Faceplate();
        }

        #region IClone
        /// <summary>
        /// Values go through the public setters, so a size equal to the default 80 returns early
        /// and the clone keeps the constructor's 95 by 80. Any other size sets Height and Width
        /// again from the copied size.
        /// </summary>
        public object Clone()
        {
            // The clone copies size, angles, view flags and interlock links, and gets its own copy
            // of Data.
            return new VlvShOffPObject()
            {
                Data = CopyOfData(),
                Size = this.size,
                ShowManualMode = this.showManualMode,
                ShowAutoMode = this.showAutoMode,
                RotaionAngleOff = this.rotaionAngleOff,
                RotaionAngleOn = this.rotaionAngleOn,
                Release_Open = this.linkBlockIDStr1,
                Release_Close = this.linkBlockIDStr2,
                Protection_Open = this.linkBlockIDStr3,
                Protection_Close = this.linkBlockIDStr4,
                ShowAutoModeButton = this.showAutoModeButton,
            };
        }
        #endregion
    }
}
