namespace Quaveno.Service.Shared.DataAnalysis
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Ralronix.Domain.Common;
    using Quaveno.Service.Shared.DataAnalysis.Enums;

    /// <summary>
    /// A taglist DTO containing brief taglist info
    /// </summary>
    public class BriefTagListDTO : DataValidatingModel
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [DataMember]
        public int ID
        {
            get => this.id;
            set
            {
                // Equal values return early, so setting the same ID raises no change notification.
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the taglist's name.
        /// </summary>
        /// <value>The name of the taglist.</value>
        [Required]
        [MaxLength(200)]
        public string Name
        {
            get => this.name;
            set
            {
                // Ordinal comparison means names differing only in case count as a change and
                // raise a notification; null equals null, so assigning null twice raises nothing.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    return;
                }

                // Name is not marked DataMember while the other properties are, and the class has
                // no DataContract attribute; keep this in mind when changing how the class is
                // serialized.
                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        /// <summary>
        /// Gets or sets the ID of the user who owns the taglist.
        /// </summary>
        [DataMember]
        public int OwnerID
        {
            get => this.ownerID;
            set
            {
                if (this.ownerID == value)
                {
                    return;
                }

                this.ownerID = value;
                // Most notifications here pass string literals; they must match the property names
                // exactly or bound listeners will not see the change.
                this.OnPropertyChanged("OwnerID");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the taglist is public or private.
        /// </summary>
        [DataMember]
        public bool IsPublic
        {
            get => this.isPublic;
            set
            {
                if (this.isPublic == value)
                {
                    return;
                }

                this.isPublic = value;
                this.OnPropertyChanged("IsPublic");
            }
        }

        /// <summary>
        /// Gets or sets the interval for interpolation.
        /// </summary>
        [DataMember]
        public double InterpolationInterval
        {
            get => this.interpolationInterval;
            set
            {
                // Exact double equality: NaN never equals itself, so assigning NaN raises a
                // notification every time even if the value was already NaN.
                if (this.interpolationInterval == value)
                {
                    return;
                }

                this.interpolationInterval = value;
                this.OnPropertyChanged("InterpolationInterval");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user owns the taglist.
        /// </summary>
        [DataMember]
        public bool UserOwns
        {
            get => this.userOwns;
            set
            {
                if (this.userOwns == value)
                {
                    return;
                }

                this.userOwns = value;
                this.OnPropertyChanged("UserOwns");
            }
        }

        /// <summary>
        /// Gets or sets the type of the taglist.
        /// </summary>
        /// <value>The type.</value>
        [DataMember]
        public TagListType Type
        {
            get => this.type;
            set
            {
                if (this.type == value)
                {
                    return;
                }

                this.type = value;
                this.OnPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        /// <value>The object.</value>
        [DataMember]
        public TagListObject Object
        {
            get => this.taglistObject;
            set
            {
                // Object.Equals uses the type's own equality if it overrides it, otherwise
                // reference identity, so assigning a different but equal-looking instance may
                // still notify.
                if (Equals(this.taglistObject, value))
                {
                    return;
                }

                this.taglistObject = value;
                this.OnPropertyChanged("Object");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has tracking.
        /// </summary>
        /// <value><c>true</c> if this instance has tracking; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool HasTracking
        {
            get => this.hasTracking;
            set
            {
                if (this.hasTracking == value)
                {
                    return;
                }

                this.hasTracking = value;
                this.OnPropertyChanged("HasTracking");
            }
        }

        /// <summary>
        /// Gets or sets the tracker.
        /// </summary>
        /// <value>The tracker.</value>
        [DataMember]
        public TrackerDTO Tracker
        {
            get => this.tracker;
            set
            {
                // Same rule as Object: a new TrackerDTO instance notifies unless TrackerDTO
                // overrides Equals.
                if (Equals(this.tracker, value))
                {
                    return;
                }

                this.tracker = value;
                this.OnPropertyChanged(nameof(this.Tracker));
            }
        }

        /// <summary>
        /// The ID of the taglist.
        /// </summary>
        private int id;

        /// <summary>
        /// The name of the taglist.
        /// </summary>
        private string name;

        /// <summary>
        /// The taglist object.
        /// </summary>
        private TagListObject taglistObject = new TagListObject();

        /// <summary>
        /// The ID of the user who owns this taglist.
        /// </summary>
        private int ownerID;

        /// <summary>
        /// Is this taglist public or private.
        /// </summary>
        private bool isPublic;

        /// <summary>
        /// The interval for interpolation.
        /// </summary>
        private double interpolationInterval;

        /// <summary>
        /// Does the user own this taglist.
        /// </summary>
        private bool userOwns;

        /// <summary>
        /// The type.
        /// </summary>
        private TagListType type;

        /// <summary>
        /// Does it has tracking.
        /// </summary>
        private bool hasTracking;

        /// <summary>
        /// The tracker.
        /// </summary>
        private TrackerDTO tracker = new TrackerDTO();
    }
}
