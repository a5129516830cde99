/*
 * Wraps a ControlValve record as a bindable tag that refers to three other tags: position,
 * pressure and set point. The record constructor copies identity and the three tag IDs, while the
 * ITag properties stay null until assigned elsewhere. Every setter notifies only on a real change,
 * and the base adds an Ok change after each one.
 */
using System;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
#pragma warning disable 1591

namespace Quaveno.Mobile.ProcessEquipment
{
    public class ControlValveTagViewModel : TagViewModelBase
    {
        #region Properties

        /// <summary>
        /// Leaves every field at its default and raises no notification; properties can then be set
        /// one by one.
        /// </summary>
        public ControlValveTagViewModel()
        {
        }

        /// <summary>
        /// Copies through the setters, so each ID other than null raises its own change plus Ok; a
        /// null valve throws on the first read.
        /// </summary>
        public ControlValveTagViewModel(ControlValve valve)
        {
            ID = valve.ID;
            Name = valve.Name;
            Description = valve.Description;
            PressureID = valve.PressureID;
            PositionID = valve.PositionID;
            SetPointID = valve.SetPointID;
        }

        public ITag Position
        {
            get { return position; }
            set
            {
                if (Equals(position, value)) return;
                position = value;
                OnPropertyChanged("Position");
            }
        }
        public ITag Pressure
        {
            get { return pressure; }
            set
            {
                if (Equals(pressure, value)) return;
                pressure = value;
                OnPropertyChanged("Pressure");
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

        public Nullable<int> PositionID
        {
            get { return positionID; }
            set
            {
                // Equal IDs, including two nulls, return early, so loading the same record again
                // stays silent.
                if (Nullable.Equals(positionID, value)) return;
                positionID = value;
                OnPropertyChanged("PositionID");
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
        public Nullable<int> PressureID
        {
            get { return pressureID; }
            set
            {
                if (Nullable.Equals(pressureID, value)) return;
                pressureID = value;
                OnPropertyChanged("PressureID");
            }
        }
        private ITag position;
        private ITag pressure;
        private ITag setPoint;
        private Nullable<int> positionID;
        private Nullable<int> setPointID;
        private Nullable<int> pressureID;
        #endregion Properties
    }
}
