/*
 * Holds the editable, serializable settings of a faceplate symbol and derives its layout from a
 * single Size value. Setting Size clamps it to at least 40 and resizes Height and Width. The
 * read-only layout properties are recomputed from size on every read, with GridSize1 feeding the
 * others, so the Size setter raises change notifications for them. RotaionAngle chooses between
 * the off and on angles from the status number in HmiStatus. Clone rebuilds an instance by passing
 * each setting back through its setter.
 */
namespace Quaveno.Service.Shared.DisplayStudio
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric;


    /// <summary>
    /// Only members marked DataMember are serialized. The derived layout properties and the backing
    /// fields are not stored as such.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class VlvShOffPObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Definition of variables

        private bool showManualMode = true;
        private bool showAutoMode = true;

        private int size = 80;
        /// <summary>
        /// Each of these layout fields is overwritten by its getter on every read, so its initial
        /// value never reaches a caller; size is the only stored input among them.
        /// </summary>
        private int symbolSize = 30;
        private int symbolSizeXY = 15;
        private int valueWidth = 59;
        private int gridSize1 = 20;
        private int gridSize2 = 30;
        private int gridSize3 = 1;
        private int gridSize4 = 1;
        private int currentValueRow = 4;
        private int currentValueCol = 1;

        /// <summary>
        /// rotaionAngle is recomputed by RotaionAngle on each read. The off and on angles are the
        /// stored inputs, and their setters keep them between -359 and 359.
        /// </summary>
        private int rotaionAngleOff = 0;
        private int rotaionAngleOn = 0;
        private int rotaionAngle = 0;

        /// <summary>
        /// Backing stores, in order, for Release_Open, Release_Close, Protection_Open and
        /// Protection_Close; they start empty rather than null.
        /// </summary>
        private string linkBlockIDStr1 = "";
        private string linkBlockIDStr2 = "";
        private string linkBlockIDStr3 = "";
        private string linkBlockIDStr4 = "";

        private bool showAutoModeButton = true;

        #endregion

        #region Construction
        public VlvShOffPObject()
        {
            // These match the default size of 80, since the Size setter keeps Height at size + 15
            // and Width at size.
            Height = 95;
            Width = 80;
            Data = new Faceplate();
        }
        #endregion

        #region Communication


        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // Reports a connection only when Status is a VlvShOffP_Status with a non-negative
                // StatusNr. A null Status, another status type or a StatusNr of -1 all give false.
                VlvShOffP_Status StatusRep = Status as VlvShOffP_Status;
                if (StatusRep == null || StatusRep.StatusNr < 0) return false;

                return true;
            }
        }



        #endregion

        #region Properties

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
                // Assigning the current value returns early and raises no notification; the other
                // setters follow the same pattern.
                if (showManualMode == value)
                    return;

                showManualMode = value;
                OnPropertyChanged("ShowManualMode");
            }
        }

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
                if (showAutoMode == value)
                    return;

                showAutoMode = value;
                OnPropertyChanged("ShowAutoMode");
            }
        }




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
                if (size == value)
                    return;

                size = value;

                // The derived layout properties have no setters, so they are announced here for
                // bindings to re-read. These notices first go out with the value as given, and a
                // value under 40 raises them a second time after the clamp.
                OnPropertyChanged("SymbolSize");
                OnPropertyChanged("SymbolSizeXY");
                OnPropertyChanged("GridSize1");
                OnPropertyChanged("ValueWidth");
                OnPropertyChanged("GridSize2");
                OnPropertyChanged("Size");

                // Any size under 40, including zero and negatives, becomes 40. For example, 25
                // becomes 40, giving GridSize1 15, GridSize2 0, SymbolSize 12 and ValueWidth 29.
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

                // Height is always 15 more than Width; for example, size 120 gives 135 by 120.
                Height = size + 15;
                Width = size;

            }
        }

        /// <summary>
        /// Hidden from generated editors. Like the other derived layout values, it has only a
        /// getter and is computed from size.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int SymbolSize
        {
            get
            {
                // This reads GridSize1, so the grid step follows the current size. For example,
                // size 80 gives 80 - 40 + 2 = 42.
                symbolSize = size - 2 * GridSize1 + 2;
                // At the minimum size of 40, GridSize1 is 15 and this gives 12.
                return symbolSize;
            }
        }
        [Display(AutoGenerateField = false)]
        public int SymbolSizeXY
        {
            get
            {
                // This halves SymbolSize for the current size. For example, 42 / 2 = 21, and an
                // odd value rounds down (43 / 2 = 21).
                symbolSizeXY = (SymbolSize) / 2;
                return symbolSizeXY;
            }
        }

        [Display(AutoGenerateField = false)]
        public int ValueWidth
        {
            get
            {
                // This reads GridSize1 and GridSize2 for the current size. For example, size 80
                // gives 40 + 30 - 1 = 69.
                valueWidth = (2 * GridSize1) + GridSize2 - 1;
                // Larger sizes step GridSize1 up: size 120 gives 48 + 62 - 1 = 109.
                return valueWidth;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridSize1
        {
            get
            {
                // Picks the grid step by size band: under 80 gives 15, 80 to 100 inclusive gives
                // 20, and above 100 gives 24. For example, 79 gives 15, 100 gives 20 and 101 gives
                // 24. Because the other layout values read this, they jump when the band changes.
                if (size < 80)
                {
                    gridSize1 = 15;
                }
                else if (size >= 80 && size <= 100)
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
        [Display(AutoGenerateField = false)]
        public int GridSize2
        {
            get
            {
                // This reads GridSize1 for the current size. For example, size 80 gives
                // 80 - 40 - 10 = 30, and size 60 gives 60 - 30 - 10 = 20.
                gridSize2 = size - (2 * GridSize1) - 10;

                // Across a band boundary the result drops: size 100 gives 100 - 40 - 10 = 50, but
                // size 101 gives 101 - 48 - 10 = 43.
                return gridSize2;
            }
        }
        [Display(AutoGenerateField = false)]
        public int GridSize3
        {
            get
            {
                // Fixed at 1 on every read, independent of size; GridSize4 behaves the same way.
                gridSize3 = 1;

                return gridSize3;
            }
        }

        [Display(AutoGenerateField = false)]
        public int GridSize4
        {
            get
            {
                gridSize4 = 1;

                return gridSize4;
            }
        }

        [Display(AutoGenerateField = false)]
        public int CurrentValueRow
        {
            get
            {
                // Fixed at 4 on every read.
                currentValueRow = 4;

                return currentValueRow;
            }
        }
        [Display(AutoGenerateField = false)]
        public int CurrentValueCol
        {
            get
            {
                // Returns 0 on every read.
                currentValueCol = 0;

                return currentValueCol;
            }
        }

        [DataMember]
        [Display(GroupName = "Style", Order = 31, Name = "Rotation angle (off)")]
        public int RotaionAngleOff
        {
            get
            {
                return rotaionAngleOff;
            }
            set
            {
                if (rotaionAngleOff == value)
                    return;

                rotaionAngleOff = value;
                // RotaionAngle is announced too, since it returns this angle whenever the status
                // number is not 1 or 3.
                OnPropertyChanged("RotaionAngle");
                OnPropertyChanged("RotaionAngleOff");

                // Values that reach a full turn in either direction are reset to 0, not wrapped:
                // 370 becomes 0 and -360 becomes 0, while 359 and -359 stay as given. The second
                // round of notifications reports the reset.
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
        [DataMember]
        [Display(GroupName = "Style", Order = 32, Name = "Rotation angle (on)")]
        public int RotaionAngleOn
        {
            get
            {
                return rotaionAngleOn;
            }
            set
            {
                if (rotaionAngleOn == value)
                    return;

                rotaionAngleOn = value;
                // Follows the same rules as the off angle. RotaionAngle returns this angle when
                // the status number is 1 or 3.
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

        [Display(AutoGenerateField = false)]
        public int RotaionAngle
        {
            get
            {
                // Starts from the off angle. That angle is also the result when HmiStatus is null,
                // is another status type, or has any StatusNr other than 1 or 3. For example,
                // StatusNr 1 or 3 gives the on angle, and 0 or 2 gives the off angle.
                rotaionAngle = rotaionAngleOff;

                if (HmiStatus != null && HmiStatus is VlvShOffP_Status)
                {
                    switch ((HmiStatus as VlvShOffP_Status).StatusNr)
                    {
                        case 1:
                            {
                                rotaionAngle = rotaionAngleOn;
                                break;
                            }
                        case 3:
                            {
                                rotaionAngle = rotaionAngleOn;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }

                }


                return rotaionAngle;
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 40, Name = "Release open (rOpn)")]
        public string Release_Open
        {
            get
            {
                return linkBlockIDStr1;
            }
            set
            {
                // The comparison is ordinal, so a change in letter case counts as a change. Null
                // and the empty string are distinct, so replacing "" with null raises a
                // notification; the other three link setters work the same way.
                if (String.Equals(linkBlockIDStr1, value, StringComparison.Ordinal))
                    return;

                linkBlockIDStr1 = value;
                OnPropertyChanged("Release_Open");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 41, Name = "Release close (rCls)")]
        public string Release_Close
        {
            get
            {
                return linkBlockIDStr2;
            }
            set
            {
                if (String.Equals(linkBlockIDStr2, value, StringComparison.Ordinal))
                    return;

                linkBlockIDStr2 = value;
                OnPropertyChanged("Release_Close");
            }
        }
        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 42, Name = "Protection open (pOpn)")]
        public string Protection_Open
        {
            get
            {
                return linkBlockIDStr3;
            }
            set
            {
                if (String.Equals(linkBlockIDStr3, value, StringComparison.Ordinal))
                    return;

                linkBlockIDStr3 = value;
                OnPropertyChanged("Protection_Open");
            }
        }

        [DataMember]
        [Display(GroupName = "Interlock: Link to block", Order = 43, Name = "Protection close (pCls)")]
        public string Protection_Close
        {
            get
            {
                return linkBlockIDStr4;
            }
            set
            {
                if (String.Equals(linkBlockIDStr4, value, StringComparison.Ordinal))
                    return;

                linkBlockIDStr4 = value;
                OnPropertyChanged("Protection_Close");
            }
        }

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
                if (showAutoModeButton == value)
                    return;

                showAutoModeButton = value;
                OnPropertyChanged("ShowAutoModeButton");
            }
        }

        #endregion

        #region Interfaces

        /// <summary>
        /// Size, angles, mode flags and interlock links are copied, and the copy gets its own copy
        /// of Data.
        /// </summary>
        public object Clone()
        {
            // The initializer runs after the constructor, so Data replaces the constructor's new
            // Faceplate. Each value then passes through its setter, so Size also sets Height and
            // Width, and values equal to the defaults raise no notification.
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
