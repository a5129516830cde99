namespace Quaveno.Service.Shared.DataAnalysis
{
    using System;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using Quaveno.Service.Shared.DataAnalysis.Enums;

    /// <summary>
    /// Dashboard detail object which represent an component in an dashboard.
    /// </summary>
    [DataContract]
    public class DashboardDetail : DataValidatingModel
    {
        private int id;
        private int dashboardID;
        /// <summary>
        /// Null means no tag list is attached to this component.
        /// </summary>
        private int? tagListID = null;
        private int position;
        /// <summary>
        /// Null means no component type is set; code reading this must handle the missing value.
        /// </summary>
        private ComponentDashboardType? componentDashboardType = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardDetail"/> class.
        /// </summary>
        public DashboardDetail()
        {
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the comp dashboard Id.
        /// </summary>
        /// <value>The comp dashboard Id.</value>
        [DataMember]
        public int DashboardID
        {
            get => dashboardID;
            set
            {
                if (dashboardID == value)
                {
                    return;
                }

                dashboardID = value;
                OnPropertyChanged("DashboardID");
            }
        }

        /// <summary>
        /// Gets or sets the component tag list Id.
        /// </summary>
        /// <value>The component tag list Id.</value>
        [DataMember]
        public int? TagListID
        {
            get => tagListID;
            set
            {
                // Nullable.Equals treats two nulls as equal and null unequal to any value, so
                // clearing an already empty ID raises no notification.
                if (Nullable.Equals(TagListID, value))
                {
                    return;
                }

                tagListID = value;
                OnPropertyChanged("TagListID");
            }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        [DataMember]
        public int Position
        {
            get => position;
            set
            {
                // Position is not range-checked here; negative or duplicate positions within a
                // dashboard are accepted.
                if (position == value)
                {
                    return;
                }

                position = value;
                OnPropertyChanged("Position");
            }
        }

        /// <summary>
        /// Gets or sets the component dashboard type.
        /// </summary>
        /// <value>The component dashboard type.</value>
        [DataMember]
        public ComponentDashboardType? ComponentDashboardType
        {
            get => this.componentDashboardType;
            set
            {
                // Same null rules as TagListID: switching from null to a type, or back, notifies;
                // null to null does not.
                if (Nullable.Equals(componentDashboardType, value))
                {
                    return;
                }

                componentDashboardType = value;
                OnPropertyChanged("ComponentDashboardType");
            }
        }
    }
}
