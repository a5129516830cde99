/*
 * Holds the criteria for a route report: a Start/End date range; optional group, dimension,
 * location, operational area and object type IDs; and a list of route types. Each setter returns
 * early when the value is unchanged. Otherwise it stores the value and raises OnPropertyChanged,
 * inherited from DataValidatingModel.
 */
using Ralronix.Domain.Common;
using System;
using System.Collections.Generic;

namespace Quaveno.Service.Shared.CheckList
{
    public class RouteReportFilter : DataValidatingModel
    {
        DateTime _start, _end;
        Int32? _groupID, _dimension1ID, _dimension2ID, _dimension3ID, _locationID, _operationalAreaID, _objectTypeID;
        IList<RouteType> _routeTypes;
        /// <summary>
        /// DateTime.Equals compares ticks only and ignores Kind, so assigning the same instant with
        /// a different Kind returns early without storing it. Nothing in this class requires Start
        /// to precede End.
        /// </summary>
        public DateTime Start
        {
            get => _start;
            set
            {
                if (DateTime.Equals(_start, value)) return;
                _start = value;
                OnPropertyChanged(nameof(Start));
            }
        }
        public DateTime End
        {
            get => _end;
            set
            {
                if (DateTime.Equals(_end, value)) return;
                _end = value;
                OnPropertyChanged(nameof(End));
            }
        }
        /// <summary>
        /// Equals on nullable values treats two nulls as equal, so clearing an ID that is already
        /// null does nothing. The other nullable IDs below behave the same way.
        /// </summary>
        public Int32? GroupID
        {
            get => _groupID;
            set
            {
                if (Equals(GroupID, value)) return;
                _groupID = value;
                OnPropertyChanged(nameof(GroupID));
            }
        }
        public Int32? Dimension1ID
        {
            get => _dimension1ID;
            set
            {
                if (Equals(Dimension1ID, value)) return;
                _dimension1ID = value;
                OnPropertyChanged(nameof(Dimension1ID));
            }
        }
        public Int32? Dimension2ID
        {
            get => _dimension2ID;
            set
            {
                if (Equals(Dimension2ID, value)) return;
                _dimension2ID = value;
                OnPropertyChanged(nameof(Dimension2ID));
            }
        }
        public Int32? Dimension3ID
        {
            get => _dimension3ID;
            set
            {
                if (Equals(Dimension3ID, value)) return;
                _dimension3ID = value;
                OnPropertyChanged(nameof(Dimension3ID));
            }
        }
        public Int32? LocationID
        {
            get => _locationID;
            set
            {
                if (Equals(LocationID, value)) return;
                _locationID = value;
                OnPropertyChanged(nameof(LocationID));
            }
        }
        public Int32? OperationalAreaID
        {
            get => _operationalAreaID;
            set
            {
                if (Equals(OperationalAreaID, value)) return;
                _operationalAreaID = value;
                OnPropertyChanged(nameof(OperationalAreaID));
            }
        }
        public Int32? ObjectTypeID
        {
            get => _objectTypeID;
            set
            {
                if (Equals(ObjectTypeID, value)) return;
                _objectTypeID = value;
                OnPropertyChanged(nameof(ObjectTypeID));
            }
        }
        /// <summary>
        /// The list is compared by reference: assigning a new list with the same items notifies,
        /// while adding to or removing from the current list raises nothing. Assigning null when
        /// the list is already null also returns early.
        /// </summary>
        public IList<RouteType> RouteTypes
        {
            get => _routeTypes;
            set
            {
                if (Equals(RouteTypes, value)) return;
                _routeTypes = value;
                OnPropertyChanged(nameof(RouteTypes));
            }
        }
    }
}
