/*
 * Holds one planning project as a bindable, validatable record. Each settable property stores into
 * its private backing field and raises a property-changed notification only when the new value
 * differs from the stored one. The group and the five dimensions are held as object references.
 * Country, location and last editor are each kept as an optional id plus a display name, and the
 * code never links the id to the name. Two read-only properties, ProjectGroupName and SpecialName,
 * are computed from Name and ProjectGroup, so the setters of those two inputs also announce the
 * derived names. Because the class is a data contract, only members marked as data members are
 * serialized, and the computed names are rebuilt on each read rather than transmitted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Abstract;
using QuavenoStrings = GalraTec.Strings;

namespace Quaveno.Service.Shared.ResourcePlanning
{
    /// <summary>
    /// Under DataContract serialization, members without an explicit Order are written first in
    /// alphabetical order, then ID, Name and Description in their numbered order; adding or
    /// renumbering an Order changes the wire layout.
    /// </summary>
    [DataContract]
    public class Project : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region Properties

        /// <summary>
        /// Id of the Project
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get => _id;
            set
            {
                // Equal ids return early, so assigning the same value again raises no
                // notification; every setter in this class follows the same
                // guard-then-store-then-notify pattern.
                if (_id == value)
                {
                    return;
                }

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// The Project Name
        /// </summary>
        [DataMember(Order = 2)]
        [Display(Name = nameof(QuavenoStrings.Project), ResourceType = typeof(QuavenoStrings))]
        [Required]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                // The comparison is ordinal and case-sensitive, so changing "alpha" to "Alpha"
                // counts as a change; two nulls are equal, but null and empty are not.
                if (string.Equals(_name, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The value is stored without checking the Required rule or the 50-character
                // limit, so an over-long or missing name is kept until data-annotation validation
                // runs on it.
                _name = value;
                // SpecialName is built from Name, so its notification is raised here as well,
                // before Name's own, so that anything bound to the combined label also refreshes
                // when only the name changes.
                OnPropertyChanged(nameof(SpecialName));
                OnPropertyChanged(nameof(Name));
            }
        }
        /// <summary>
        /// The Project Description
        /// </summary>
        [DataMember(Order = 3)]
        [Display(Name = nameof(QuavenoStrings.Description), ResourceType = typeof(QuavenoStrings))]
        [MaxLength(250)]
        public string Description
        {
            get => _description;
            set
            {
                // Same ordinal rule as Name, and the 250-character limit is likewise not enforced
                // by this setter.
                if (string.Equals(_description, value, StringComparison.Ordinal))
                {
                    return;
                }

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// Project Group that this project belongs to
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.ProjectGroup), ResourceType = typeof(QuavenoStrings))]
        public ProjectGroup ProjectGroup
        {
            get => _projectGroup;
            set
            {
                // Groups are matched with object.Equals, so unless ProjectGroup overrides
                // equality, a different instance describing the same group still counts as a
                // change and raises all three notifications.
                if (Equals(_projectGroup, value))
                {
                    return;
                }

                _projectGroup = value;
                // Both derived names read ProjectGroup, so they are announced along with it;
                // ProjectGroupName goes first because SpecialName is computed from it.
                OnPropertyChanged(nameof(ProjectGroupName));
                OnPropertyChanged(nameof(SpecialName));
                OnPropertyChanged(nameof(ProjectGroup));
            }
        }

        /// <summary>
        /// Uses the same display label as ProjectGroup, so a column showing this text gets the same
        /// header; the value is null when no group is set.
        /// </summary>
        [Display(Name = nameof(QuavenoStrings.ProjectGroup), ResourceType = typeof(QuavenoStrings))]
        public string ProjectGroupName => ProjectGroup?.Name;

        /// <summary>
        /// Falls back to the bare Name when the group is missing or its name is null or empty; for
        /// example, group "North" and name "Pump" yield "North :: Pump", while no group yields just
        /// "Pump".
        /// </summary>
        public string SpecialName => string.IsNullOrEmpty(ProjectGroupName) ? Name : $"{ProjectGroupName} :: {Name}";

        /// <summary>
        /// Custom property 1
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Dimension1), ResourceType = typeof(QuavenoStrings))]
        public Dimension Dimension1
        {
            get => _dimension1;
            set
            {
                // Each of the five dimension slots is compared with object.Equals and notifies
                // only itself; no other property is computed from any of them.
                if (Equals(_dimension1, value))
                {
                    return;
                }

                _dimension1 = value;
                OnPropertyChanged(nameof(Dimension1));
            }
        }

        /// <summary>
        /// Custom property 2
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Dimension2), ResourceType = typeof(QuavenoStrings))]
        public Dimension Dimension2
        {
            get => _dimension2;
            set
            {
                if (Equals(_dimension2, value))
                {
                    return;
                }

                _dimension2 = value;
                OnPropertyChanged(nameof(Dimension2));
            }
        }

        /// <summary>
        /// Custom property 3
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Dimension3), ResourceType = typeof(QuavenoStrings))]
        public Dimension Dimension3
        {
            get => _dimension3;
            set
            {
                if (Equals(_dimension3, value))
                {
                    return;
                }

                _dimension3 = value;
                OnPropertyChanged(nameof(Dimension3));
            }
        }

        /// <summary>
        /// Custom property 4
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Dimension4), ResourceType = typeof(QuavenoStrings))]
        public Dimension Dimension4
        {
            get => _dimension4;
            set
            {
                if (Equals(_dimension4, value))
                {
                    return;
                }

                _dimension4 = value;
                OnPropertyChanged(nameof(Dimension4));
            }
        }

        /// <summary>
        /// Custom property 5
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Dimension5), ResourceType = typeof(QuavenoStrings))]
        public Dimension Dimension5
        {
            get => _dimension5;
            set
            {
                if (Equals(_dimension5, value))
                {
                    return;
                }

                _dimension5 = value;
                OnPropertyChanged(nameof(Dimension5));
            }
        }

        /// <summary>
        /// Users who own this project
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.ProjectOwners), ResourceType = typeof(QuavenoStrings))]
        public IEnumerable<AssociatedItem> ProjectOwners {
            get => _projectOwners;
            set
            {
                // The check goes through object.Equals on the sequence object itself, not on its
                // items. Assigning a new sequence that holds the same owners therefore raises a
                // change unless its type overrides Equals, while changing the existing collection
                // in place raises nothing.
                if (Equals(ProjectOwners, value))
                {
                    return;
                }

                _projectOwners = value;
                OnPropertyChanged(nameof(ProjectOwners));
            }
        }

        /// <summary>
        /// ProjectOwner names
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.ProjectOwners), ResourceType = typeof(QuavenoStrings))]
        public string ProjectOwnerNames {
            get => _projectOwnerNames;
            set
            {
                if (string.Equals(_projectOwnerNames, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The names text is stored independently of ProjectOwners and is never rebuilt
                // from it, so the two stay in agreement only if both are set.
                _projectOwnerNames = value;
                OnPropertyChanged(nameof(ProjectOwnerNames));
            }
        }

        /// <summary>
        /// This project's country
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Country), ResourceType = typeof(QuavenoStrings))]
        public int? CountryID
        {
            get => _countryID;
            set
            {
                // Nullable ids compare through object.Equals on the boxed values, so null equals
                // null and 5 equals 5, and assigning the same null again passes without notice.
                if (Equals(CountryID, value))
                {
                    return;
                }

                _countryID = value;
                OnPropertyChanged(nameof(CountryID));
            }
        }

        /// <summary>
        /// This project's country name
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Country), ResourceType = typeof(QuavenoStrings))]
        public string CountryName
        {
            get => _countryName;
            set
            {
                if (string.Equals(_countryName, value, StringComparison.Ordinal))
                {
                    return;
                }

                // The country name is set separately from CountryID and is never looked up from
                // it; the location id and name below work the same way.
                _countryName = value;
                OnPropertyChanged(nameof(CountryName));
            }
        }

        /// <summary>
        /// Determines if this project is enabled
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Enabled), ResourceType = typeof(QuavenoStrings))]
        public bool Enabled
        {
            // Defaults to false, so a newly constructed project is disabled until this is set.
            get => _enabled;
            set
            {
                if (_enabled == value)
                {
                    return;
                }

                _enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }

        /// <summary>
        /// Point tied to this proejct's location
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Location), ResourceType = typeof(QuavenoStrings))]
        public int? PointOfInterestID
        {
            get => _pointOfInterestID;
            set
            {
                if (Equals(PointOfInterestID, value))
                {
                    return;
                }

                _pointOfInterestID = value;
                OnPropertyChanged(nameof(PointOfInterestID));
            }
        }

        /// <summary>
        /// Point of interest's name
        /// </summary>
        [DataMember]
        [Display(Name = nameof(QuavenoStrings.Location), ResourceType = typeof(QuavenoStrings))]
        public string PointOfInterestName
        {
            get => _pointOfInterestName;
            set
            {
                if (string.Equals(_pointOfInterestName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _pointOfInterestName = value;
                OnPropertyChanged(nameof(PointOfInterestName));
            }
        }

        /// <summary>
        /// Gets or sets the last user to edit this data entity
        /// </summary>
        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                // Being nullable, the editor id can remain null when no editor has been recorded,
                // and a repeated null assignment raises nothing.
                if (Equals(EditedBy, value))
                {
                    return;
                }

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// Gets or sets the name of the last user to edit this data entity
        /// </summary>
        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// Gets or sets the time this entity was last edited
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // DateTime equality compares ticks only, so two timestamps that differ only in
                // Kind (local versus UTC) count as equal and raise no notification.
                if (Equals(_editedTimestamp, value))
                {
                    return;
                }

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        #endregion Properties

        #region Object Fields

        /// <summary>
        /// Every backing field is hidden from the debugger, so the variables window lists only the
        /// properties; since each getter returns its field unchanged, the values shown are the
        /// same.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ProjectGroup _projectGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dimension _dimension1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dimension _dimension2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dimension _dimension3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dimension _dimension4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dimension _dimension5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<AssociatedItem> _projectOwners;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _projectOwnerNames;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _countryID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _countryName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _enabled;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _pointOfInterestID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pointOfInterestName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        #endregion Object Fields
    }
}
