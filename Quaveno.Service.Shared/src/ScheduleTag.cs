/*
 * Holds the IDs that link a tag to a schedule tag list, and raises a change notification through
 * the base model whenever a property's value actually changes.
 */
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared
{
    public class ScheduleTag : DataValidatingModel
    {
        public const int NAME_LENGTH = 50;
        private int id;
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                // Comparing first means that assigning the same ID again raises no notification,
                // so listeners react only to real changes.
                if (id != value)
                {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        private int scheduleTagListID;
        public int ScheduleTagListID
        {
            get
            {
                return scheduleTagListID;
            }
            set
            {
                if (scheduleTagListID != value)
                {
                    scheduleTagListID = value;
                    // The name passed must match the property name exactly for listeners that
                    // filter notifications by name.
                    OnPropertyChanged("ScheduleTagListID");
                }
            }
        }
        private int tagID;
        public int TagID
        {
            get
            {
                return tagID;
            }
            set
            {
                if (tagID != value)
                {
                    tagID = value;
                    OnPropertyChanged("TagID");
                }
            }
        }
    }
}
