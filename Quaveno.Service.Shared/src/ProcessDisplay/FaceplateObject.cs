/*
 * Holds the state shared by the faceplate elements on a process display: size, visibility, block
 * info, mouse state, live status and engineering unit, and a set of permission flags for guest,
 * operator, maintenance and administrator users. Each change-notifying setter returns at once when
 * the value is unchanged. Otherwise it stores the value and raises property-changed notifications,
 * often for a derived property too, such as DrawObject, BlockInfoText, Status or Connection, so
 * views bound to those refresh as well. The serializer's OnDeserializing and OnDeserialized hooks
 * wrap loading in the Deserializing flag, which derived setters read to accept stored values
 * unchecked. GetKey and GetEngUnitKey build addresses from Data's controller, application and
 * block IDs.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Abstract base: the derived classes shown set their default size and a new Faceplate in their
    /// constructors and supply Clone themselves. Under this data contract only members marked
    /// DataMember are saved: Data, the visible field, ShowBlockInfo and the role release flags.
    /// Width, Height, mouse state, status, engineering unit, block info and the window object are
    /// not saved, so after loading they hold constructor or initializer values until set again.
    /// </summary>
    [DataContract]
    public abstract class FaceplateObject : PropertyChangedBaseObject<Faceplate>, ILayout, IFaceplateObject
    {
        /// <summary>
        /// True while saved values are being restored, so setters that guard a value against another
        /// (such as the low and high limits) take each one as it was stored.
        /// </summary>
        protected bool Deserializing { get; private set; }

        /// <summary>
        /// Runs before the serializer fills any data member. Derived setters such as the low and
        /// high limit pair then see Deserializing as true and keep each stored value, even if it
        /// arrives before its partner and would fail the ordering check. Example: a stored low
        /// limit of 120 is kept while the high limit still holds its old value.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializingFaceplate(StreamingContext context) => Deserializing = true;

        /// <summary>
        /// Runs once all members are restored; from here on, derived setters check each new value
        /// against the current ones again.
        /// </summary>
        [OnDeserialized]
        private void OnDeserializedFaceplate(StreamingContext context) => Deserializing = false;

        /// <summary>
        /// Overridden only to attach DataMember and Display attributes, so the block is serialized
        /// and listed first in the Data group (Order -1); reading still goes to the base property.
        /// </summary>
        [DataMember]
        [Display(Name = "Block", GroupName = "Data", Order = -1)]
        public override Faceplate Data => base.Data;

        /// <summary>
        /// A copy of Data of its own, for Clone, so renaming the copy leaves the original as it is;
        /// null stays null.
        /// </summary>
        protected Faceplate CopyOfData() => Data == null ? null : (Faceplate)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(Data), Data.GetType());

        /// <summary>
        /// Starts as an empty BlockInfoObject, so BlockInfoText has an object to read before a
        /// block is assigned. BlockInfo may later be set to null, which BlockInfoText shows as an
        /// empty string.
        /// </summary>
        private BlockInfoObject _blockInfo = new BlockInfoObject();
        [Display(AutoGenerateField = false)] 
        public BlockInfoObject BlockInfo
        {
            get => _blockInfo;
            set
            {
                // BlockInfoObject does not override Equals, so this compares references: assigning
                // a new object with identical fields still counts as a change and raises both
                // notifications.
                if (Equals(_blockInfo, value)) return;
                _blockInfo = value;
                // BlockInfoText is computed from BlockInfo, so it is announced too, ahead of
                // BlockInfo itself.
                OnPropertyChanged(nameof(BlockInfoText));
                OnPropertyChanged(nameof(BlockInfo));
            }
        }

        /// <summary>
        /// Typed as object and not a data member, so whatever is attached here is neither saved nor
        /// restored.
        /// </summary>
        private object _faceplate_Window = null;
        [Display(AutoGenerateField = false)]
        public object Faceplate_Window
        {
            get => _faceplate_Window;
            set
            {
                // object.Equals covers null on either side and falls back to the value's own
                // Equals, so the same reference or an equal object skips the notification.
                if (Equals(_faceplate_Window, value)) return;
                _faceplate_Window = value;
                OnPropertyChanged(nameof(Faceplate_Window));
            }
        }
    

        /// <summary>
        /// Starts as true, which makes DrawObject true even while Visible is false.
        /// </summary>
        private bool _isEditorEnabled = true;

        [Display(AutoGenerateField = false)]
        public bool IsEditorEnabled
        {
            get => _isEditorEnabled;
            set
            {
                if (_isEditorEnabled == value) return;
                _isEditorEnabled = value;
                // DrawObject depends on this flag, so it is announced first and bound views
                // re-evaluate whether to draw the element.
                OnPropertyChanged(nameof(DrawObject));
                OnPropertyChanged(nameof(IsEditorEnabled));
            }
        }
        
        private double width;
        [Display(AutoGenerateField = false)]
        public double Width
        {
            get => width;
            set
            {
                // Exact double comparison: 107 against 107.0000001 counts as a change and raises
                // both notifications.
                if (width == value) return;
                width = value;
                OnPropertyChanged(nameof(Width));
                // Besides the ordinary notification, the size change goes through the base's
                // OnDataPropertyChanged with this element as sender, so listeners on data changes
                // see resizing as well.
                OnDataPropertyChanged(this, new PropertyChangedEventArgs(nameof(Width)));
            }
        }

        private double height;
        [Display(AutoGenerateField = false)]
        public double Height
        {
            get => height;
            set
            {
                if (height == value) return;
                height = value;
                OnPropertyChanged(nameof(Height));
                // Same double notification as Width, so both listeners see height changes.
                OnDataPropertyChanged(this, new PropertyChangedEventArgs(nameof(Height)));
            }
        }
        
        /// <summary>
        /// Kept nullable and serialized as the field itself rather than through the Visible
        /// property. The getter turns null into true and writes that back, so a null here always
        /// reads as visible.
        /// </summary>
        [DataMember]
        private Nullable<bool> visible = true;

        [Display(GroupName = "View", Order = 1, Name = "Visible")]
        public bool Visible
        {
            get
            {
                // Writes the default back into the field without raising a notification, since the
                // value seen by callers does not change.
                if (!visible.HasValue) visible = true;
                return visible.Value;
            }

            set
            {
                // Compares through the getter, so a null field counts as true: setting true on a
                // null field makes the getter fill it in, then returns without notifying.
                if (Visible == value) return;
                visible = value;
                // DrawObject is derived from Visible, so it is announced before Visible.
                OnPropertyChanged(nameof(DrawObject));
                OnPropertyChanged(nameof(Visible));
            }
        }
        
        [Display(AutoGenerateField = false)]
        public bool DrawObject
        {
            get
            {
                // True unless both Visible and IsEditorEnabled are false. Example: Visible false
                // with IsEditorEnabled true gives true; Visible false with IsEditorEnabled false
                // gives false.
                bool rtn = Visible;
                if (!rtn) rtn = IsEditorEnabled;
                return rtn;
            }
        }

        /// <summary>
        /// The DataMember sits on the property, not on this field, so saving and loading pass
        /// through the setter and raise its notifications.
        /// </summary>
        private bool showBlockInfo = true;

        [DataMember]
        [Display(GroupName = "View", Order = 2, Name = "Show block info ")]
        [DefaultValue(true)]
        public bool ShowBlockInfo
        {
            get => showBlockInfo;
            set
            {
                if (showBlockInfo == value) return;
                showBlockInfo = value;
                // BlockInfoText reads this flag, so it is announced before ShowBlockInfo.
                OnPropertyChanged(nameof(BlockInfoText));
                OnPropertyChanged(nameof(ShowBlockInfo));
            }
        }

        // Blockname display when ShowBlockInfo == true
        [Display(AutoGenerateField = false)]
        public string BlockInfoText
        {
            get
            {
                // Empty when ShowBlockInfo is false or BlockInfo is null; otherwise
                // BlockInfo.Name, which may itself be null. Example: ShowBlockInfo true with a
                // block named "P101" gives "P101"; ShowBlockInfo false gives "".
                string result = "";
                if (showBlockInfo)
                {
                    if (BlockInfo != null)
                    {
                        result = BlockInfo.Name;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// These four integers start at zero and are not data members. Each setter only stores the
        /// value and announces it, and none updates another.
        /// </summary>
        private int _xMouseRec = 0;
        [Display(AutoGenerateField = false)]
        public int xMouseRec
        {
            get => _xMouseRec;
            set
            {
                if (_xMouseRec == value) return;
                _xMouseRec = value;
                OnPropertyChanged(nameof(xMouseRec));
            }
        }
        
        private int _yMouseRec = 0;
        [Display(AutoGenerateField = false)]
        public int yMouseRec
        {
            get => _yMouseRec;
            set
            {
                if (_yMouseRec == value) return;
                _yMouseRec = value;
                OnPropertyChanged(nameof(yMouseRec));
            }
        }
        
        private int _hMouseRec = 0;
        [Display(AutoGenerateField = false)]
        public int hMouseRec
        {
            get => _hMouseRec;
            set
            {
                if (_hMouseRec == value) return;
                _hMouseRec = value;
                OnPropertyChanged(nameof(hMouseRec));
            }
        }
        
        private int _wMouseRec = 0;
        [Display(AutoGenerateField = false)]
        public int wMouseRec
        {
            get => _wMouseRec;
            set
            {
                if (_wMouseRec == value) return;
                _wMouseRec = value;
                OnPropertyChanged(nameof(wMouseRec));
            }
        }
        
        /// <summary>
        /// The mouse flags are not data members and each is set on its own: setting MouseEnter does
        /// not clear MouseLeave, and MouseLeftButtonDown does not touch MouseLeftButtonWasDown.
        /// </summary>
        private bool mouseEnter = false;
        [Display(AutoGenerateField = false)]
        public bool MouseEnter
        {
            get
            {
                return mouseEnter;
            }
            set
            {
                if (mouseEnter == value) return;
                mouseEnter = value;
                OnPropertyChanged(nameof(MouseEnter));
            }
        }

        private bool mouseLeave =  false;
        [Display(AutoGenerateField = false)]
        public bool MouseLeave
        {
            get => mouseLeave;
            set
            {
                if (mouseLeave == value) return;
                mouseLeave = value;
                OnPropertyChanged(nameof(MouseLeave));
            }
        }

        private bool mouseLeftButtonDown = false;
        [Display(AutoGenerateField = false)]
        public bool MouseLeftButtonDown
        {
            get => mouseLeftButtonDown;
            set
            {
                if (mouseLeftButtonDown == value) return;
                mouseLeftButtonDown = value;
                OnPropertyChanged(nameof(MouseLeftButtonDown));
            }
        }
        
        private bool mouseLeftButtonWasDown = false;
        [Display(AutoGenerateField = false)]
        public bool MouseLeftButtonWasDown
        {
            get => mouseLeftButtonWasDown;
            set
            {
                if (mouseLeftButtonWasDown == value) return;
                mouseLeftButtonWasDown = value;
                OnPropertyChanged(nameof(MouseLeftButtonWasDown));
            }
        }

        /// <summary>
        /// Guest releases start false for all eight actions. Each DefaultValue attribute matches
        /// its field initializer, Display Order 100 to 107 keeps them together in the editor, and
        /// as data members they are saved and restored with the element.
        /// </summary>
        private bool guest_Operation = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 100, Name = "01. Operation")]
        public bool Guest_Operation
        {
            get => guest_Operation;
            set
            {
                if (guest_Operation == value) return;
                guest_Operation = value;
                OnPropertyChanged(nameof(Guest_Operation));
            }
        }

        private bool guest_Mode = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 101, Name = "02. Mode")]
        public bool Guest_Mode
        {
            get => guest_Mode;
            set
            {
                if (guest_Mode == value) return;
                guest_Mode = value;
                OnPropertyChanged(nameof(Guest_Mode));
            }
        }

        private bool guest_Acknowledge = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 102, Name = "03. Acknowledge")]
        public bool Guest_Acknowledge
        {
            get => guest_Acknowledge;
            set
            {
                if (guest_Acknowledge == value) return;
                guest_Acknowledge = value;
                OnPropertyChanged(nameof(Guest_Acknowledge));
            }
        }

        private bool guest_Bypass = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 103, Name = "04. Bypass")]
        public bool Guest_Bypass
        {
            get => guest_Bypass;
            set
            {
                if (guest_Bypass == value) return;
                guest_Bypass = value;
                OnPropertyChanged(nameof(Guest_Bypass));
            }
        }

        private bool guest_Alarm_Limits = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 104, Name = "05. Alarm limits")]
        public bool Guest_Alarm_Limits
        {
            get => guest_Alarm_Limits;
            set
            {
                if (guest_Alarm_Limits == value) return;
                guest_Alarm_Limits = value;
                OnPropertyChanged(nameof(Guest_Alarm_Limits));
            }
        }
        
        private bool guest_Parameter = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 105, Name = "06. Parameter")]
        public bool Guest_Parameter
        {
            get => guest_Parameter;
            set
            {
                if (guest_Parameter == value) return;
                guest_Parameter = value;
                OnPropertyChanged(nameof(Guest_Parameter));
            }
        }
        
        private bool guest_Diagram = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 106, Name = "07. Diagram")]
        public bool Guest_Diagram
        {
            get => guest_Diagram;
            set
            {
                if (guest_Diagram == value) return;
                guest_Diagram = value;
                OnPropertyChanged(nameof(Guest_Diagram));
            }
        }

        private bool guest_Simulation = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Guest releases", Order = 107, Name = "08. Simulation")]
        public bool Guest_Simulation
        {
            get => guest_Simulation;
            set
            {
                if (guest_Simulation == value) return;
                guest_Simulation = value;
                OnPropertyChanged(nameof(Guest_Simulation));
            }
        }

        /// <summary>
        /// Operator releases start with Operation, Mode, Acknowledge and Diagram allowed, and with
        /// Bypass, Alarm limits, Parameter and Simulation denied; Order 210 to 217 lists them after
        /// the guest group.
        /// </summary>
        private bool operator_Operation = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Operator releases", Order = 210, Name = "01. Operation")]
        public bool Operator_Operation
        {
            get => operator_Operation;
            set
            {
                if (operator_Operation == value) return;
                operator_Operation = value;
                OnPropertyChanged(nameof(Operator_Operation));
            }
        }

        private bool operator_Mode = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Operator releases", Order = 211, Name = "02. Mode")]
        public bool Operator_Mode
        {
            get => operator_Mode;
            set
            {
                if (operator_Mode == value) return;
                operator_Mode = value;
                OnPropertyChanged(nameof(Operator_Mode));
            }
        }

        private bool operator_Acknowledge = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Operator releases", Order = 212, Name = "03.Acknowledge")]
        public bool Operator_Acknowledge
        {
            get => operator_Acknowledge;
            set
            {
                if (operator_Acknowledge == value) return;
                operator_Acknowledge = value;
                OnPropertyChanged(nameof(Operator_Acknowledge));
            }
        }

        private bool operator_Bypass = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Operator releases", Order = 213, Name = "04. Bypass")]
        public bool Operator_Bypass
        {
            get => operator_Bypass;
            set
            {
                if (operator_Bypass == value) return;
                operator_Bypass = value;
                OnPropertyChanged(nameof(Operator_Bypass));
            }
        }

        private bool operator_Alarm_Limits = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Operator releases", Order = 214, Name = "05. Alarm limits")]
        public bool Operator_Alarm_Limits
        {
            get => operator_Alarm_Limits;
            set
            {
                if (operator_Alarm_Limits == value) return;
                operator_Alarm_Limits = value;
                OnPropertyChanged(nameof(Operator_Alarm_Limits));
            }
        }
        
        private bool operator_Parameter = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Operator releases", Order = 215, Name = "06. Parameter")]
        public bool Operator_Parameter
        {
            get => operator_Parameter;
            set
            {
                if (operator_Parameter == value) return;
                operator_Parameter = value;
                OnPropertyChanged(nameof(Operator_Parameter));
            }
        }
        
        private bool operator_Diagram = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Operator releases", Order = 216, Name = "07. Diagram")]
        public bool Operator_Diagram
        {
            get => operator_Diagram;
            set
            {
                if (operator_Diagram == value) return;
                operator_Diagram = value;
                OnPropertyChanged(nameof(Operator_Diagram));
            }
        }

        private bool operator_Simulation = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Operator releases", Order = 217, Name = "08. Simulation")]
        public bool Operator_Simulation
        {
            get => operator_Simulation;
            set
            {
                if (operator_Simulation == value) return;
                operator_Simulation = value;
                OnPropertyChanged(nameof(Operator_Simulation));
            }
        }

        /// <summary>
        /// Maintenance releases start with every action allowed except Simulation; Order 320 to 327
        /// lists them after the operator group.
        /// </summary>
        private bool maintenance_Operation = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Maintenance releases", Order = 320, Name = "01. Operation")]
        public bool Maintenance_Operation
        {
            get => maintenance_Operation;
            set
            {
                if (maintenance_Operation == value) return;
                maintenance_Operation = value;
                OnPropertyChanged(nameof(Maintenance_Operation));
            }
        }

        private bool maintenance_Mode = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Maintenance releases", Order = 321, Name = "02. Mode")]
        public bool Maintenance_Mode
        {
            get => maintenance_Mode;
            set
            {
                if (maintenance_Mode == value) return;
                maintenance_Mode = value;
                OnPropertyChanged(nameof(Maintenance_Mode));
            }
        }

        private bool maintenance_Acknowledge = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Maintenance releases", Order = 322, Name = "03. Acknowledge")]
        public bool Maintenance_Acknowledge
        {
            get => maintenance_Acknowledge;
            set
            {
                if (maintenance_Acknowledge == value) return;
                maintenance_Acknowledge = value;
                OnPropertyChanged(nameof(Maintenance_Acknowledge));
            }
        }

        private bool maintenance_Bypass = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Maintenance releases", Order = 323, Name = "04. Bypass")]
        public bool Maintenance_Bypass
        {
            get => maintenance_Bypass;
            set
            {
                if (maintenance_Bypass == value) return;
                maintenance_Bypass = value;
                OnPropertyChanged(nameof(Maintenance_Bypass));
            }
        }

        private bool maintenance_Alarm_Limits = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Maintenance releases", Order = 324, Name = "04. Alarm limits")]
        public bool Maintenance_Alarm_Limits
        {
            get => maintenance_Alarm_Limits;
            set
            {
                if (maintenance_Alarm_Limits == value) return;
                maintenance_Alarm_Limits = value;
                OnPropertyChanged(nameof(Maintenance_Alarm_Limits));
            }
        }
        
        private bool maintenance_Parameter = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Maintenance releases", Order = 325, Name = "05. Parameter")]
        public bool Maintenance_Parameter
        {
            get => maintenance_Parameter;
            set
            {
                if (maintenance_Parameter == value) return;
                maintenance_Parameter = value;
                OnPropertyChanged(nameof(Maintenance_Parameter));
            }
        }
        
        private bool maintenance_Diagram = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Maintenance releases", Order = 326, Name = "07. Diagram")]
        public bool Maintenance_Diagram
        {
            get => maintenance_Diagram;
            set
            {
                if (maintenance_Diagram == value) return;
                maintenance_Diagram = value;
                OnPropertyChanged(nameof(Maintenance_Diagram));
            }
        }

        private bool maintenance_Simulation = false;
        [DataMember]
        [DefaultValue(false)]
        [Display(GroupName = "Maintenance releases", Order = 327, Name = "08. Simulation")]
        public bool Maintenance_Simulation
        {
            get => maintenance_Simulation;
            set
            {
                if (maintenance_Simulation == value) return;
                maintenance_Simulation = value;
                OnPropertyChanged(nameof(Maintenance_Simulation));
            }
        }

        /// <summary>
        /// Administrator releases start with all eight actions allowed; Order 430 to 437 places
        /// them last.
        /// </summary>
        private bool administrator_Operation = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 430, Name = "01. Operation")]
        public bool Administrator_Operation
        {
            get => administrator_Operation;
            set
            {
                if (administrator_Operation == value) return;
                administrator_Operation = value;
                OnPropertyChanged(nameof(Administrator_Operation));
            }
        }

        private bool administrator_Mode = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 431, Name = "02. Mode")]
        public bool Administrator_Mode
        {
            get => administrator_Mode;
            set
            {
                if (administrator_Mode == value) return;
                administrator_Mode = value;
                OnPropertyChanged(nameof(Administrator_Mode));
            }
        }

        private bool administrator_Acknowledge = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 432, Name = "03. Acknowledge")]
        public bool Administrator_Acknowledge
        {
            get => administrator_Acknowledge;
            set
            {
                if (administrator_Acknowledge == value) return;
                administrator_Acknowledge = value;
                OnPropertyChanged(nameof(Administrator_Acknowledge));
            }
        }

        private bool administrator_Bypass = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 433, Name = "04. Bypass")]
        public bool Administrator_Bypass
        {
            get => administrator_Bypass;
            set
            {
                if (administrator_Bypass == value) return;
                administrator_Bypass = value;
                OnPropertyChanged(nameof(Administrator_Bypass));
            }
        }

        private bool administrator_Alarm_Limits = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 434, Name = "04. Alarm limits")]
        public bool Administrator_Alarm_Limits
        {
            get => administrator_Alarm_Limits;
            set
            {
                if (administrator_Alarm_Limits == value) return;
                administrator_Alarm_Limits = value;
                OnPropertyChanged(nameof(Administrator_Alarm_Limits));
            }
        }
        
        private bool administrator_Parameter = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 435, Name = "06. Parameter")]
        public bool Administrator_Parameter
        {
            get => administrator_Parameter;
            set
            {
                if (administrator_Parameter == value) return;
                administrator_Parameter = value;
                OnPropertyChanged(nameof(Administrator_Parameter));
            }
        }
        
        private bool administrator_Diagram = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 436, Name = "07. Diagram")]
        public bool Administrator_Diagram
        {
            get => administrator_Diagram;
            set
            {
                if (administrator_Diagram == value) return;
                administrator_Diagram = value;
                OnPropertyChanged(nameof(Administrator_Diagram));
            }
        }

        private bool administrator_Simulation = true;
        [DataMember]
        [DefaultValue(true)]
        [Display(GroupName = "Administrator releases", Order = 437, Name = "08. Simulation")]
        public bool Administrator_Simulation
        {
            get => administrator_Simulation;
            set
            {
                if (administrator_Simulation == value) return;
                administrator_Simulation = value;
                OnPropertyChanged(nameof(Administrator_Simulation));
            }
        }
        

        /// <summary>
        /// Has no field of its own and reads and writes Data.Name directly, so Data must be set
        /// before Name is read or written. Because the value lives in Data, every element holding
        /// that same Faceplate sees the new name.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Name
        {

            get => Data.Name;
            set
            {
                // Ordinal, case-sensitive comparison: "Pump" and "pump" differ, so changing only
                // the case still writes and notifies.
                if (string.Equals(Name, value, StringComparison.Ordinal)) return;
                Data.Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        private object _hmiStatus;

        [Display(AutoGenerateField = false)]
        public virtual object HmiStatus
        {
            get { return _hmiStatus; }
            set
            {
                // Equals uses the incoming object's own equality, so a status object that compares
                // equal to the current one is ignored even if it is a new instance.
                if (Equals(_hmiStatus, value)) return;
                _hmiStatus = value;
                // Status is a read-only alias of HmiStatus, so it is announced first.
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(HmiStatus));
                // A null status leaves StatusType and Connection as they were. Only a non-null
                // value records its runtime type and prompts a refresh of Connection.
                if (value != null) 
                { 

                    // StatusType follows the runtime type of the latest non-null status; its
                    // internal setter limits assignment to this assembly.
                    StatusType = value.GetType();
                    // Announces Connection without changing its field, so bound views re-read it;
                    // Connection is virtual, so a derived class may compute it from the new
                    // status.
                    OnPropertyChanged(nameof(Connection));
                }

            }
        }

        /// <summary>
        /// Not a data member; GetEngUnitKey builds the matching address under the member name
        /// EngUnit.
        /// </summary>
        private object _engUnit;

        [Display(AutoGenerateField = false)]
        public object EngUnit
        {
            get { return _engUnit; }
            set
            {
                if (Equals(_engUnit, value)) return;
                _engUnit = value;
                OnPropertyChanged(nameof(EngUnit));
            }
        }

        /// <summary>
        /// Has no setter of its own; the HmiStatus setter raises its notification.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public object Status => HmiStatus;

        private Type _statusType;
        [Display(AutoGenerateField = false)]
        public Type StatusType
        {
            get => _statusType;
            internal set
            {
                // Type compares by identity, so only a status of a different runtime type raises a
                // notification.
                if (_statusType == value) return;
                _statusType = value;
                OnPropertyChanged(nameof(StatusType));
            }
        }

        private bool _connection;
        /// <summary>
        /// Virtual and not a data member. The HmiStatus setter announces it whenever a non-null
        /// status arrives, even when this field keeps its value.
        /// </summary>
        public virtual bool Connection
        {
            get { return _connection; }
            set
            {
                if (_connection == value) return;
                _connection = value;
                OnPropertyChanged(nameof(Connection));
            }
        }

        /// <summary>
        /// Builds a Variable address from Data's ControllerID and ApplicationID, BlockID as text,
        /// and the member name HmiStatus. Data must be set, and two elements on the same block pass
        /// identical inputs.
        /// </summary>
        public AddressKey GetKey()
            => AddressKey.Create(Ralronix.Domain.Common.Entities.ObjectType.Variable, Data.ControllerID, Data.ApplicationID, Data.BlockID.ToString(), "HmiStatus");

        /// <summary>
        /// Takes the same inputs as GetKey except the last part, EngUnit instead of HmiStatus, so
        /// both keys point at the same block.
        /// </summary>
        public AddressKey GetEngUnitKey()
        => AddressKey.Create(Ralronix.Domain.Common.Entities.ObjectType.Variable, Data.ControllerID, Data.ApplicationID, Data.BlockID.ToString(), "EngUnit");
    }

    /// <summary>
    /// A plain carrier for a block's ID, name, description and sync state. It has no equality
    /// override, which is why the BlockInfo setter compares by reference, and only Name is read in
    /// this file.
    /// </summary>
    public class BlockInfoObject
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsSynchronized { get; set; }
    }

    public class FaceplateUserRelease
    {
        public FaceplateUserRelease()
        {
        }
    }
}
