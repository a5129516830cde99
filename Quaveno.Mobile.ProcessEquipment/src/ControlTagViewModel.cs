/*
 * Wraps a Control record as a bindable tag that also refers to four other tags: process variable,
 * set point, output and auto mode. The constructor copies the record's identity, the four tag IDs
 * and the auto mode normal value. The matching ITag properties are left null until other code
 * assigns them. Each setter stores a new value and raises a change under its own name, which the
 * base override follows with a change for Ok.
 */
using System;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;

#pragma warning disable 1591

namespace Quaveno.Mobile.ProcessEquipment
{
    public class ControlTagViewModel : TagViewModelBase
    {
        #region Properties

        /// <summary>
        /// This is the only constructor, so an instance needs a Control, and a null one throws on
        /// the first read. Assigning through the setters raises notifications, except where the
        /// copied value equals the field's default (0, null, false); for example, an
        /// AutoModeNormalValue of false stays silent.
        /// </summary>
        public ControlTagViewModel(Control control)
        {
            ID = control.ID;
            Name = control.Name;
            Description = control.Description;
            ProcessVariableID = control.ProcessVariableID;
            SetPointID = control.SetPointID;
            OuputID = control.OutputID;
            AutoModeID = control.AutoModeID;
            AutoModeNormalValue = control.AutoModeNormalValue;
        }

        public ITag ProcessVariable
        {
            get { return processVariable; }
            set
            {
                // object.Equals compares null safely and uses the tag's own Equals, so assigning
                // an equal tag raises nothing.
                if (Equals(processVariable, value)) return;
                processVariable = value;
                OnPropertyChanged("ProcessVariable");
            }
        }
        public ITag Output
        {
            get { return output; }
            set
            {
                if (Equals(output, value)) return;
                output = value;
                OnPropertyChanged("Output");
            }
        }
        public ITag SetPoint
        {
            get { return setPoint; }
            set
            {
                if (Equals(setPoint, value)) return;
                setPoint = value;
                OnPropertyChanged("SetPoint");
            }
        }
        public ITag AutoMode
        {
            get { return autoMode; }
            set
            {
                if (Equals(autoMode, value)) return;
                autoMode = value;
                OnPropertyChanged("AutoMode");
            }
        }

        public Nullable<int> ProcessVariableID
        {
            get { return processVariableID; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any number as
                // different, so clearing a set ID to null still notifies.
                if (Nullable.Equals(processVariableID, value)) return;
                processVariableID = value;
                OnPropertyChanged("ProcessVariableID");
            }
        }
        public Nullable<int> SetPointID
        {
            get { return setPointID; }
            set
            {
                if (Nullable.Equals(setPointID, value)) return;
                setPointID = value;
                OnPropertyChanged("SetPointID");
            }
        }
        public Nullable<int> OuputID
        {
            get { return outputID; }
            set
            {
                if (Nullable.Equals(outputID, value)) return;
                outputID = value;
                // The string matches the property name as spelled, so bindings to OuputID receive
                // the change.
                OnPropertyChanged("OuputID");
            }
        }
        public Nullable<int> AutoModeID
        {
            get { return autoModeID; }
            set
            {
                if (Nullable.Equals(autoModeID, value)) return;
                autoModeID = value;
                OnPropertyChanged("AutoModeID");
            }
        }
        public bool AutoModeNormalValue
        {
            get { return autoModeNormalValue; }
            set
            {
                if (autoModeNormalValue == value) return;
                autoModeNormalValue = value;
                OnPropertyChanged("AutoModeNormalValue");
            }
        }
        private ITag processVariable;
        private ITag output;
        private ITag setPoint;
        private ITag autoMode;
        private Nullable<int> processVariableID;
        private Nullable<int> setPointID;
        private Nullable<int> outputID;
        private Nullable<int> autoModeID;
        private bool autoModeNormalValue;
        #endregion Properties
    }
}
