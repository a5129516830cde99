using Ralronix.Domain.Common.Entities;
using Quaveno.Service.Shared.DisplayStudio;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Base for every operator panel. Holds size, visibility, edit lock, live status, engineering
    /// unit and the per-role tab releases. DataContract serialization writes only members marked
    /// DataMember.
    /// </summary>
    [DataContract]
    public abstract class FaceplateObject : PropertyChangedBaseObject<Faceplate>, ILayout, IFaceplateObject, IProtectable
    {
        /// <summary>
        /// True while saved values are being restored, so setters that guard a value against another
        /// (such as the low and high limits) take each one as it was stored.
        /// </summary>
        protected bool Deserializing { get; private set; }

        [OnDeserializing]
        private void OnDeserializingFaceplate(StreamingContext context) => Deserializing = true;

        [OnDeserialized]
        private void OnDeserializedFaceplate(StreamingContext context) => Deserializing = false;

        object _hmiStatus;

        /// <summary>
        /// Stays "???" until SetObjectTypInfo is called. It is not a DataMember, so it is not
        /// restored by deserialization and must be set again afterwards.
        /// </summary>
        private string objectType = "???";
        private string objectVersion = "???";

        /// <summary>
        /// Sets the read-only ObjectType and ObjectVersion shown in the Info group. It raises no
        /// change notification, so call it before the panel is bound.
        /// </summary>
        public void SetObjectTypInfo(string type, string version)
        {
            this.objectType = type;
            this.objectVersion = version;
        }

        [Display(GroupName = "Info", Order = -2, Name = "About")]
        public string ObjectType
        {
            get
            {
                return this.objectType;
            }
        }

        [Display(AutoGenerateField = false)]
        public string ObjectVersion
        {
            get
            {
                return this.objectVersion;
            }
        }

        /// <summary>
        /// Overridden only to attach the DataMember and Display attributes. Get and set behaviour
        /// stays with the base class.
        /// </summary>
        [DataMember]
        [Display(Name = "Block", GroupName = "Data", Order = -1)]
        public override Faceplate Data { get => base.Data; }

        /// <summary>
        /// A copy of Data of its own, for Clone, so renaming the copy leaves the original as it is;
        /// null stays null.
        /// </summary>
        protected Faceplate CopyOfData() => Data == null ? null : (Faceplate)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(Data), Data.GetType());

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BlockInfoObject blockInfo = new BlockInfoObject();

        /// <summary>
        /// Block info to show.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public BlockInfoObject BlockInfo
        {
            get => blockInfo;
            set
            {
                // Reference or Equals comparison, so assigning the same instance raises nothing.
                if (Equals(blockInfo, value)) return;
                blockInfo = value;
                // BlockInfoText is derived from BlockInfo, so it is notified too. Otherwise a
                // bound label would keep the old name.
                this.OnPropertyChanged("BlockInfoText");
                this.OnPropertyChanged("BlockInfo");
            }
        }

        [Display(AutoGenerateField = false)]
        public virtual object HmiStatus
        {
            get => _hmiStatus;
            set
            {
                // Assigning a value equal to the current status is a no-op. No Status, Connection
                // or StatusType notifications fire in that case.
                if (Equals(_hmiStatus, value)) return;
                _hmiStatus = value;
                // Status is a read-only alias of HmiStatus, so it has to be notified by hand
                // whenever HmiStatus changes.
                this.OnPropertyChanged("Status");
                this.OnPropertyChanged("HmiStatus");
                // StatusType follows the runtime type of each new status value, so one panel can
                // carry differently typed status objects.
                StatusType = value?.GetType();
                // Connection is virtual. Raising it here lets derived panels recompute connection
                // state from the new status.
                this.OnPropertyChanged("Connection");
            }
        }

        double width;

        /// <summary>
        /// Gets or sets the horizontal size of the shape.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Width
        {
            get => width;
            set
            {
                // Exact double comparison; any different value, even a tiny one, counts as a
                // change.
                if (width == value) return;
                width = value;
                this.OnPropertyChanged("Width");
                // Size changes go to both the view and the data-change channel, so layout edits
                // reach the Data owner. Height does the same.
                OnDataPropertyChanged(this, new PropertyChangedEventArgs("Width"));
            }
        }

        double height;

        /// <summary>
        /// Gets or sets the vertical size of the shape.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public double Height
        {
            get => height;
            set
            {
                if (height == value) return;
                height = value;
                this.OnPropertyChanged("Height");
                OnDataPropertyChanged(this, new PropertyChangedEventArgs("Height"));
            }
        }

        #region runtime properties

        /// <summary>
        /// Runtime-only handle for an opened window. It is not a DataMember, so it is never
        /// persisted and is null after load.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        object faceplateWindow = null;

        /// <summary>
        /// Used world edit to open runtime window.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public object FaceplateWindow
        {
            get => faceplateWindow; set
            {
                if (Equals(faceplateWindow, value)) return;
                faceplateWindow = value;
                this.OnPropertyChanged("FaceplateWindow");
            }
        }

        /// <summary>
        /// Enables context menu. Used in editor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool isEditorEnabled = true;

        /// <summary>
        /// Enables context menu.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsEditorEnabled { get => isEditorEnabled; set { if (isEditorEnabled == value) return; isEditorEnabled = value; this.OnPropertyChanged("IsEditorEnabled"); } }

        /// <summary>
        /// Denied editing if true.
        /// </summary>
        [DataMember]
        bool protect = false;

        /// <summary>
        /// Denied editing if true.
        /// </summary>
        [Display(GroupName = "Edit", Order = 0, Name = "Protected")]
        public bool IsProtected
        {
            // The backing field protect is the DataMember, so the lock survives save and load. The
            // property itself is not serialized.
            get => protect;
            set
            {
                if (protect == value) return;
                protect = value;
                this.OnPropertyChanged("IsProtected");
            }
        }

        /// <summary>
        /// Resizing and rotation flags are not DataMembers. They start true on construction and are
        /// not kept by serialization.
        /// </summary>
        bool isResizingEnabled = true;

        /// <summary>
        /// Enables resizing.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsResizingEnabled { get => isResizingEnabled; set { if (isResizingEnabled == value) return; isResizingEnabled = value; this.OnPropertyChanged("IsResizingEnabled"); } }

        bool isRotationEnabled = true;

        /// <summary>
        /// Enables rotation.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsRotationEnabled { get => isRotationEnabled; set { if (isRotationEnabled == value) return; isRotationEnabled = value; this.OnPropertyChanged("IsRotationEnabled"); } }

        /// <summary>
        /// Nullable so that a stored panel lacking this member, or read without running field
        /// initializers, reads as visible rather than hidden.
        /// </summary>
        [DataMember]
        bool? visible = true;

        /// <summary>
        /// Gets or sets the shape's visibility.
        /// </summary>
        [Display(GroupName = "View", Order = 1, Name = "Visible")]
        public bool Visible
        {
            get
            {
                // A null value is treated as true and written back, so after the first read the
                // field always holds a value.
                if(visible == null)
                {
                    visible = true;
                }
                return visible.Value;
            }
            set
            {
                // Compares through the getter so that a null field counts as true. Setting true on
                // such a panel then raises no event.
                if (Visible == value) return;
                visible = value;
                this.OnPropertyChanged("Visible");
            }
        }

        /// <summary>
        /// Not marked DataMember on the field; persistence goes through the attributed property.
        /// </summary>
        bool showBlockInfo = true;

        /// <summary>
        /// Show only block name if true. Otherwise shows full info.
        /// </summary>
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
                // BlockInfoText depends on this flag, so it is notified before the flag's own
                // change event.
                this.OnPropertyChanged("BlockInfoText");
                this.OnPropertyChanged("ShowBlockInfo");
            }
        }

        /// <summary>
        /// Block info to show. Depends on property ShowBlockInfo. 
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string BlockInfoText
        {
            // Returns an empty string, never null, when the flag is off, BlockInfo is null, or
            // BlockInfo.Name is empty. For example, ShowBlockInfo false gives "" even with a named
            // block.
            get
            {
                var str = "";

                if (ShowBlockInfo)
                {
                    if (BlockInfo != null)
                    {
                        str = BlockInfo.Name;
                    }
                }

                return str;
            }
        }

        /// <summary>
        /// x - possition of mouse - information about special parts in block, for example "xMouseRec = 5" - part 5, LL_Alarm.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int xMouse = 0;

        /// <summary>
        /// xMouse.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int xMouseRec { get => xMouse; set { if (xMouse == value) return; xMouse = value; this.OnPropertyChanged("xMouseRec"); } }

        /// <summary>
        /// y - possition of mouse - information about special parts in block, for example "xMouseRec = 5" - part 5, LL_Alarm.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int yMouse = 0;

        /// <summary>
        /// yMouse.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int yMouseRec { get => yMouse; set { if (yMouse == value) return; yMouse = value; this.OnPropertyChanged("yMouseRec"); } }

        /// <summary>
        /// h - special part in control.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int hMouse = 0;

        /// <summary>
        /// hMouse.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int hMouseRec { get => hMouse; set { if (hMouse == value) return; hMouse = value; this.OnPropertyChanged("hMouseRec"); } }

        /// <summary>
        /// w - special part in control.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int wMouse = 0;

        /// <summary>
        /// wMouse.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int wMouseRec { get => wMouse; set { if (wMouse == value) return; wMouse = value; this.OnPropertyChanged("wMouseRec"); } }

        /// <summary>
        /// Pointer and button flags are runtime state set by the view. They are not DataMembers and
        /// reset to false on every new instance.
        /// </summary>
        bool mouseEnter = false;

        /// <summary>
        /// "True" if mouse is pointing on the component.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool MouseEnter
        {
            get => mouseEnter;
            set
            {
                if (mouseEnter == value) return;
                mouseEnter = value;
                this.OnPropertyChanged("MouseEnter");
            }
        }

        bool mouseLeave = false;

        /// <summary>
        /// "True" if mouse is not pointing on the component.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool MouseLeave
        {
            get => mouseLeave;
            set
            {
                if (mouseLeave == value) return;
                mouseLeave = value;
                this.OnPropertyChanged("MouseLeave");
            }
        }

        bool mouseLeftButtonDown = false;

        /// <summary>
        /// "True" if mouse left button is pressed.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool MouseLeftButtonDown
        {
            get => mouseLeftButtonDown;
            set
            {
                if (mouseLeftButtonDown == value) return;
                mouseLeftButtonDown = value;
                this.OnPropertyChanged("MouseLeftButtonDown");
            }
        }

        bool mouseLeftButtonWasDown = false;

        /// <summary>
        /// "True" if mouse left button was pressed.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool MouseLeftButtonWasDown
        {
            get => mouseLeftButtonWasDown;
            set
            {
                if (mouseLeftButtonWasDown == value) return;
                mouseLeftButtonWasDown = value;
                this.OnPropertyChanged("MouseLeftButtonWasDown");
            }
        }

        #endregion

        #region Guest

        /// <summary>
        /// Guest defaults: no tab released. Each release flag is a DataMember with a DefaultValue
        /// that matches its initializer.
        /// </summary>
        bool guest_Operation = false;

        /// <summary>
        /// Guest has releases to Operation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 100, Name = "01. Operation")]
        [DefaultValue(false)]
        public bool Guest_Operation { get => guest_Operation; set { if (guest_Operation == value) return; guest_Operation = value; this.OnPropertyChanged("Guest_Operation"); } }

        bool guest_Mode = false;

        /// <summary>
        /// Guest has releases to Mode tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 101, Name = "02. Mode")]
        [DefaultValue(false)]
        public bool Guest_Mode { get => guest_Mode; set { if (guest_Mode == value) return; guest_Mode = value; this.OnPropertyChanged("Guest_Mode"); } }

        bool guest_Acknowledge = false;

        /// <summary>
        /// Guest has releases to Acknowledge tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 102, Name = "03. Acknowledge")]
        [DefaultValue(false)]
        public bool Guest_Acknowledge { get => guest_Acknowledge; set { if (guest_Acknowledge == value) return; guest_Acknowledge = value; this.OnPropertyChanged("Guest_Acknowledge"); } }

        bool guest_Bypass = false;

        /// <summary>
        /// Guest has releases to Bypass tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 103, Name = "04. Bypass")]
        [DefaultValue(false)]
        public bool Guest_Bypass { get => guest_Bypass; set { if (guest_Bypass == value) return; guest_Bypass = value; this.OnPropertyChanged("Guest_Bypass"); } }

        bool guest_Alarm_Limits = false;

        /// <summary>
        /// Guest has releases to Alarm_Limits tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 104, Name = "05. Alarm limits")]
        [DefaultValue(false)]
        public bool Guest_Alarm_Limits { get => guest_Alarm_Limits; set { if (guest_Alarm_Limits == value) return; guest_Alarm_Limits = value; this.OnPropertyChanged("Guest_Alarm_Limits"); } }

        bool guest_Parameter = false;

        /// <summary>
        /// Guest has releases to Parameter tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 105, Name = "06. Parameter")]
        [DefaultValue(false)]
        public bool Guest_Parameter { get => guest_Parameter; set { if (guest_Parameter == value) return; guest_Parameter = value; this.OnPropertyChanged("Guest_Parameter"); } }

        bool guest_Diagram = false;

        /// <summary>
        /// Guest has releases to Diagram tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 106, Name = "07. Diagram")]
        [DefaultValue(false)]
        public bool Guest_Diagram { get => guest_Diagram; set { if (guest_Diagram == value) return; guest_Diagram = value; this.OnPropertyChanged("Guest_Diagram"); } }

        bool guest_Simulation = false;

        /// <summary>
        /// Guest has releases to Simulation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Guest releases", Order = 107, Name = "08. Simulation")]
        [DefaultValue(false)]
        public bool Guest_Simulation { get => guest_Simulation; set { if (guest_Simulation == value) return; guest_Simulation = value; this.OnPropertyChanged("Guest_Simulation"); } }

        #endregion

        #region Operator

        /// <summary>
        /// Operator defaults: Operation, Mode, Acknowledge and Diagram released; Bypass, Alarm
        /// limits, Parameter and Simulation withheld.
        /// </summary>
        bool operator_Operation = true;

        /// <summary>
        /// Operator has releases to Operation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 210, Name = "01. Operation")]
        [DefaultValue(true)]
        public bool Operator_Operation { get => operator_Operation; set { if (operator_Operation == value) return; operator_Operation = value; this.OnPropertyChanged("Operator_Operation"); } }

        bool operator_Mode = true;

        /// <summary>
        /// Operator has releases to Mode tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 211, Name = "02. Mode")]
        [DefaultValue(true)]
        public bool Operator_Mode { get => operator_Mode; set { if (operator_Mode == value) return; operator_Mode = value; this.OnPropertyChanged("Operator_Mode"); } }

        bool operator_Acknowledge = true;

        /// <summary>
        /// Operator has releases to Acknowledge tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 212, Name = "03.Acknowledge")]
        [DefaultValue(true)]
        public bool Operator_Acknowledge { get => operator_Acknowledge; set { if (operator_Acknowledge == value) return; operator_Acknowledge = value; this.OnPropertyChanged("Operator_Acknowledge"); } }

        bool operator_Bypass = false;

        /// <summary>
        /// Operator has releases to Bypass tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 213, Name = "04. Bypass")]
        [DefaultValue(false)]
        public bool Operator_Bypass { get => operator_Bypass; set { if (operator_Bypass == value) return; operator_Bypass = value; this.OnPropertyChanged("Operator_Bypass"); } }

        bool operator_Alarm_Limits = false;

        /// <summary>
        /// Operator has releases to Alarm_Limits tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 214, Name = "05. Alarm limits")]
        [DefaultValue(false)]
        public bool Operator_Alarm_Limits { get => operator_Alarm_Limits; set { if (operator_Alarm_Limits == value) return; operator_Alarm_Limits = value; this.OnPropertyChanged("Operator_Alarm_Limits"); } }

        bool operator_Parameter = false;

        /// <summary>
        /// Operator has releases to Parameter tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 215, Name = "06. Parameter")]
        [DefaultValue(false)]
        public bool Operator_Parameter { get => operator_Parameter; set { if (operator_Parameter == value) return; operator_Parameter = value; this.OnPropertyChanged("Operator_Parameter"); } }

        bool operator_Diagram = true;

        /// <summary>
        /// Operator has releases to Diagram tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 216, Name = "07. Diagram")]
        [DefaultValue(true)]
        public bool Operator_Diagram { get => operator_Diagram; set { if (operator_Diagram == value) return; operator_Diagram = value; this.OnPropertyChanged("Operator_Diagram"); } }

        bool operator_Simulation = false;

        /// <summary>
        /// Operator has releases to Simulation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Operator releases", Order = 217, Name = "08. Simulation")]
        [DefaultValue(false)]
        public bool Operator_Simulation { get => operator_Simulation; set { if (operator_Simulation == value) return; operator_Simulation = value; this.OnPropertyChanged("Operator_Simulation"); } }

        #endregion

        #region Maintenance

        /// <summary>
        /// Maintenance defaults: every tab except Simulation is released.
        /// </summary>
        bool maintenance_Operation = true;

        /// <summary>
        /// Maintenance has releases to Operation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 320, Name = "01. Operation")]
        [DefaultValue(true)]
        public bool Maintenance_Operation { get => maintenance_Operation; set { if (maintenance_Operation == value) return; maintenance_Operation = value; this.OnPropertyChanged("Maintenance_Operation"); } }

        bool maintenance_Mode = true;

        /// <summary>
        /// Maintenance has releases to Mode tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 321, Name = "02. Mode")]
        [DefaultValue(true)]
        public bool Maintenance_Mode { get => maintenance_Mode; set { if (maintenance_Mode == value) return; maintenance_Mode = value; this.OnPropertyChanged("Maintenance_Mode"); } }

        bool maintenance_Acknowledge = true;

        /// <summary>
        /// Maintenance has releases to Acknowledge tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 322, Name = "03. Acknowledge")]
        [DefaultValue(true)]
        public bool Maintenance_Acknowledge { get => maintenance_Acknowledge; set { if (maintenance_Acknowledge == value) return; maintenance_Acknowledge = value; this.OnPropertyChanged("Maintenance_Acknowledge"); } }

        bool maintenance_Bypass = true;

        /// <summary>
        /// Maintenance has releases to Bypass tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 323, Name = "04. Bypass")]
        [DefaultValue(true)]
        public bool Maintenance_Bypass { get => maintenance_Bypass; set { if (maintenance_Bypass == value) return; maintenance_Bypass = value; this.OnPropertyChanged("Maintenance_Bypass"); } }

        /// <summary>
        /// The display label and Order here set where the item appears in the property grid. Labels
        /// are shown text only; the property name is what binds and serializes.
        /// </summary>
        bool maintenance_Alarm_Limits = true;

        /// <summary>
        /// Maintenance has releases to Alarm_Limits tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 324, Name = "04. Alarm limits")]
        [DefaultValue(true)]
        public bool Maintenance_Alarm_Limits { get => maintenance_Alarm_Limits; set { if (maintenance_Alarm_Limits == value) return; maintenance_Alarm_Limits = value; this.OnPropertyChanged("Maintenance_Alarm_Limits"); } }

        bool maintenance_Parameter = true;

        /// <summary>
        /// Maintenance has releases to Parameter tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 325, Name = "05. Parameter")]
        [DefaultValue(true)]
        public bool Maintenance_Parameter { get => maintenance_Parameter; set { if (maintenance_Parameter == value) return; maintenance_Parameter = value; this.OnPropertyChanged("Maintenance_Parameter"); } }

        bool maintenance_Diagram = true;

        /// <summary>
        /// Maintenance has releases to Diagram tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 326, Name = "07. Diagram")]
        [DefaultValue(true)]
        public bool Maintenance_Diagram { get => maintenance_Diagram; set { if (maintenance_Diagram == value) return; maintenance_Diagram = value; this.OnPropertyChanged("Maintenance_Diagram"); } }

        bool maintenance_Simulation = false;

        /// <summary>
        /// Maintenance has releases to Simulation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Maintenance releases", Order = 327, Name = "08. Simulation")]
        [DefaultValue(false)]
        public bool Maintenance_Simulation { get => maintenance_Simulation; set { if (maintenance_Simulation == value) return; maintenance_Simulation = value; this.OnPropertyChanged("Maintenance_Simulation"); } }

        #endregion

        #region Administrator

        /// <summary>
        /// Administrator defaults: every tab released.
        /// </summary>
        bool administrator_Operation = true;

        /// <summary>
        /// Administrator has releases to Operation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 430, Name = "01. Operation")]
        [DefaultValue(true)]
        public bool Administrator_Operation { get => administrator_Operation; set { if (administrator_Operation == value) return; administrator_Operation = value; this.OnPropertyChanged("Administrator_Operation"); } }

        bool administrator_Mode = true;

        /// <summary>
        /// Administrator has releases to Mode tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 431, Name = "02. Mode")]
        [DefaultValue(true)]
        public bool Administrator_Mode { get => administrator_Mode; set { if (administrator_Mode == value) return; administrator_Mode = value; this.OnPropertyChanged("Administrator_Mode"); } }

        bool administrator_Acknowledge = true;

        /// <summary>
        /// Administrator has releases to Acknowledge tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 432, Name = "03. Acknowledge")]
        [DefaultValue(true)]
        public bool Administrator_Acknowledge { get => administrator_Acknowledge; set { if (administrator_Acknowledge == value) return; administrator_Acknowledge = value; this.OnPropertyChanged("Administrator_Acknowledge"); } }

        bool administrator_Bypass = true;

        /// <summary>
        /// Administrator has releases to Bypass tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 433, Name = "04. Bypass")]
        [DefaultValue(true)]
        public bool Administrator_Bypass { get => administrator_Bypass; set { if (administrator_Bypass == value) return; administrator_Bypass = value; this.OnPropertyChanged("Administrator_Bypass"); } }

        bool administrator_Alarm_Limits = true;

        /// <summary>
        /// Administrator has releases to Alarm_Limits tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 434, Name = "04. Alarm limits")]
        [DefaultValue(true)]
        public bool Administrator_Alarm_Limits { get => administrator_Alarm_Limits; set { if (administrator_Alarm_Limits == value) return; administrator_Alarm_Limits = value; this.OnPropertyChanged("Administrator_Alarm_Limits"); } }

        bool administrator_Parameter = true;

        /// <summary>
        /// Administrator has releases to Parameter tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 435, Name = "06. Parameter")]
        [DefaultValue(true)]
        public bool Administrator_Parameter { get => administrator_Parameter; set { if (administrator_Parameter == value) return; administrator_Parameter = value; this.OnPropertyChanged("Administrator_Parameter"); } }

        bool administrator_Diagram = true;

        /// <summary>
        /// Administrator has releases to Diagram tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 436, Name = "07. Diagram")]
        [DefaultValue(true)]
        public bool Administrator_Diagram { get => administrator_Diagram; set { if (administrator_Diagram == value) return; administrator_Diagram = value; this.OnPropertyChanged("Administrator_Diagram"); } }

        bool administrator_Simulation = true;

        /// <summary>
        /// Administrator has releases to Simulation tab.
        /// </summary>
        [DataMember]
        [Display(GroupName = "Administrator releases", Order = 437, Name = "08. Simulation")]
        [DefaultValue(true)]
        public bool Administrator_Simulation { get => administrator_Simulation; set { if (administrator_Simulation == value) return; administrator_Simulation = value; this.OnPropertyChanged("Administrator_Simulation"); } }

        #endregion

        /// <summary>
        /// Faceplate Name.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Name
        {
            // Reads through Data, so Data must be assigned before Name is read or written. Derived
            // constructors assign it last.
            get => Data.Name;
            set
            {
                // Ordinal comparison, so a change in case alone counts as a rename.
                if (string.Equals(Name, value, StringComparison.Ordinal)) return;
                // The name lives on Data, not on this object, and is persisted with the block
                // data.
                Data.Name = value;
                this.OnPropertyChanged("Name");
            }
        }

        #region Auto generate

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        object engUnit;

        /// <summary>
        /// Engineiring unit [EngUnit].
        /// </summary>
        [Display(AutoGenerateField = false)]
        public object EngUnit { get => engUnit; set { if (Equals(engUnit, value)) return; engUnit = value; this.OnPropertyChanged("EngUnit"); } }

        /// <summary>
        /// Status [HmiStatus].
        /// </summary>
        [Display(AutoGenerateField = false)]
        public object Status { get => HmiStatus; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Type statusType;

        /// <summary>
        /// Type of entity [HmiStatus].
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Type StatusType { get => statusType; internal set { if (statusType == value) return; statusType = value; this.OnPropertyChanged("StatusType"); } }

        /// <summary>
        /// Not a DataMember; every loaded panel starts disconnected until a status arrives.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool connection = false;

        /// <summary>
        /// Connection status.
        /// </summary>
        public virtual bool Connection { get => connection; set { if (connection == value) return; connection = value; this.OnPropertyChanged("Connection"); } }        

        /// <summary>Create status key.</summary>
        public AddressKey GetKey() => AddressKey.Create(Ralronix.Domain.Common.Entities.ObjectType.DSBlock, Data.ControllerID, Data.ApplicationID, Data.BlockID.ToString(), "HmiStatus");

        /// <summary>Create engineereing unit key.</summary>
        public AddressKey GetEngUnitKey() => AddressKey.Create(Ralronix.Domain.Common.Entities.ObjectType.DSBlock, Data.ControllerID, Data.ApplicationID, Data.BlockID.ToString(), "EngUnit");

        #endregion

        /// <summary>
        /// Creates a new instance of the <see cref="FaceplateObject"/> class.
        /// </summary>
        protected FaceplateObject()
        {
            
        }
    }
}
