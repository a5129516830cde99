namespace Quaveno.Service.Shared.DataAnalysis
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;
    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.DataAnalysis.Enums;

    /// <summary>
    /// Dashboard object, which represents a group of components.
    /// </summary>
    [DataContract]
    public class Dashboard : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        /// <summary>
        /// The layout type
        /// </summary>
        private DashboardLayoutType layoutType = DashboardLayoutType.TwoHorizontal;

        /// <summary>
        /// Fields other than layoutType start at their defaults: id 0, name null, editedTimestamp
        /// DateTime.MinValue, and DashboardDetails null until assigned.
        /// </summary>
        private int id;
        private string name;
        private bool isDefaultView;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
        /// <summary>
        /// No collection is created here, so callers must check DashboardDetails for null before
        /// enumerating or adding.
        /// </summary>
        private ICollection<DashboardDetail> compDashboardDetails;

        /// <summary>
        /// Initializes a new instance of the <see cref="Dashboard"/> class.
        /// </summary>
        public Dashboard()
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
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember]
        [Required]
        [StringLength(60)]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison: a change in letter case alone counts as a new name and
                // notifies.
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Gets or sets the type of the layout.
        /// </summary>
        /// <value>The type of the layout.</value>
        [DataMember]
        public DashboardLayoutType LayoutType
        {
            get => layoutType;
            set
            {
                if (layoutType == value)
                {
                    return;
                }

                layoutType = value;
                OnPropertyChanged("LayoutType");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default view.
        /// </summary>
        /// <value><c>true</c> if this instance is default view; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsDefaultView
        {
            get => isDefaultView;
            set
            {
                if (isDefaultView == value)
                {
                    return;
                }

                isDefaultView = value;
                OnPropertyChanged("IsDefaultView");
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>The edited by.</value>
        [DataMember]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Gets or sets the edited by name.
        /// </summary>
        /// <value>The edited by name.</value>
        [DataMember]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Gets or sets the edited time stamp.
        /// </summary>
        /// <value>The edited time stamp.</value>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so two timestamps with the same ticks but a
                // different Kind count as equal and raise no notification.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the comp dashboard detail.
        /// </summary>
        /// <value>The comp dashboard detail.</value>
        [DataMember]
        public ICollection<DashboardDetail> DashboardDetails
        {
            get => compDashboardDetails;
            set
            {
                // The collection is compared by reference, not content; adding or removing items
                // in the existing collection raises no notification for this property.
                if (Equals(DashboardDetails, value))
                {
                    return;
                }

                // The assigned collection is stored as given, so later changes made through the
                // caller's reference show up here.
                compDashboardDetails = value;
                OnPropertyChanged("DashboardDetails");
            }
        }
    }
}
