/*
 * Wraps an OnOffValve record as a bindable tag that refers to a command tag and two position
 * sensor tags, one for opened and one for closed. The record constructor copies identity, the
 * three tag IDs and the direct-command flag, while the ITag properties stay null until assigned
 * elsewhere. Each setter skips equal values; otherwise it raises a change under its own name,
 * after which the base raises Ok as well.
 */
using System;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;

#pragma warning disable 1591

namespace Quaveno.Mobile.ProcessEquipment
{
    public class OnOffValveTagViewModel : TagViewModelBase
    {
        #region Properties

        /// <summary>
        /// Builds an empty valve with defaults (IDs null, IsDirect false) and raises no
        /// notifications.
        /// </summary>
        public OnOffValveTagViewModel()
        {
        }

        /// <summary>
        /// The record's IsDirectCommand lands in IsDirect. A false value equals the default and
        /// raises nothing, while true raises IsDirect and then Ok.
        /// </summary>
        public OnOffValveTagViewModel(OnOffValve valve)
        {
            ID = valve.ID;
            Name = valve.Name;
            Description = valve.Description;
            CommandID = valve.CommandID;
            OpenedSensorID = valve.OpenedSensorID;
            ClosedSensorID = valve.ClosedSensorID;
            IsDirect = valve.IsDirectCommand;
        }

        public ITag Command
        {
            get { return command; }
            set
            {
                // object.Equals is null-safe, so replacing null with null, or a tag with an equal
                // tag, leaves listeners untouched.
                if (Equals(command, value)) return;
                command = value;
                OnPropertyChanged("Command");
            }
        }
        public ITag OpenedSensor
        {
            get { return openedSensor; }
            set
            {
                if (Equals(openedSensor, value)) return;
                openedSensor = value;
                OnPropertyChanged("OpenedSensor");
            }
        }
        public ITag ClosedSensor
        {
            get { return closedSensor; }
            set
            {
                if (Equals(closedSensor, value)) return;
                closedSensor = value;
                OnPropertyChanged("ClosedSensor");
            }
        }

        public Nullable<int> CommandID
        {
            get { return commandID; }
            set
            {
                if (Nullable.Equals(commandID, value)) return;
                commandID = value;
                OnPropertyChanged("CommandID");
            }
        }
        public Nullable<int> OpenedSensorID
        {
            get { return openedSensorID; }
            set
            {
                if (Nullable.Equals(openedSensorID, value)) return;
                openedSensorID = value;
                OnPropertyChanged("OpenedSensorID");
            }
        }
        public Nullable<int> ClosedSensorID
        {
            get { return closedSensorID; }
            set
            {
                if (Nullable.Equals(closedSensorID, value)) return;
                closedSensorID = value;
                OnPropertyChanged("ClosedSensorID");
            }
        }
        public bool IsDirect
        {
            get { return isDirect; }
            set
            {
                // A plain bool comparison, so only a flip from one value to the other notifies.
                if (isDirect == value) return;
                isDirect = value;
                OnPropertyChanged("IsDirect");
            }
        }
        private ITag command;
        private ITag openedSensor;
        private ITag closedSensor;
        private Nullable<int> commandID;
        private Nullable<int> openedSensorID;
        private Nullable<int> closedSensorID;
        private bool isDirect;
        #endregion Properties
    }
}
