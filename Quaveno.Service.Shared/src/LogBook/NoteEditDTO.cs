/*
 * Holds the values of a note being edited as a change-notifying model built on
 * DataValidatingModel, and is the result type of NoteDTOExtensions.ToNoteEditDTO. Each property
 * has a private backing field. Its setter compares the incoming value with the stored one and
 * returns early when they are equal; otherwise it stores the value and then calls the inherited
 * OnPropertyChanged with the property name. The nested NoteServiceRequest and NoteProductionLosses
 * objects and the group, keyword and tag ID sequences are kept by reference, so changes made
 * inside them bypass these setters and raise no notification here. CriticalityID, Description,
 * Comment and Groups carry [Required].
 */
namespace Quaveno.Service.Shared.Logbook
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;

    using Ralronix.Domain.Common;

    public class NoteEditDTO : DataValidatingModel
    {
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger variable windows, so only
        /// the matching public property is shown while debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime timestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int criticalityID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string comment;

        /// <summary>
        /// Holds the very sequence object the caller assigned, since the setter copies nothing; a
        /// list changed later by its owner changes what this property returns without any
        /// notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<int> groups;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NoteType type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<int> keywords;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<int> tags;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool additionalAnalysisRequired;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? startTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? finishTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string locationComment;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? longitude;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? latitude;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? altitude;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string workOrder;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isArchived;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? countryId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? millId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NoteStatusType? status;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string statusComment;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? templateId;

        /// <summary>
        /// Shares the assigned NoteServiceRequest instance rather than a copy, so edits to its own
        /// properties notify through that object, not through this one.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NoteServiceRequest serviceRequest;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NoteProductionLosses productionLosses;

        public int? ID
        {
            get
            {
                return this.id;
            }
            // Nullable.Equals treats two nulls as equal and a null against any value as different,
            // so null to null is ignored while null to 0 raises a change.
            set
            {
                if (Nullable.Equals<int>(this.ID, value))
                {
                    return;
                }

                this.id = value;
                // The field is written before the notification so handlers that read ID see the
                // new value; the literal must be kept equal to the property name when renaming.
                this.OnPropertyChanged("ID");
            }
        }

        public DateTime Timestamp
        {
            get
            {
                return this.timestamp;
            }
            set
            {
                // DateTime.Equals compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and the stored value stays as it was.
                if (DateTime.Equals(this.timestamp, value))
                {
                    return;
                }

                this.timestamp = value;
                this.OnPropertyChanged("Timestamp");
            }
        }

        /// <summary>
        /// RequiredAttribute fails only on null here, and a non-nullable int is never null, so the
        /// default 0 passes this check.
        /// </summary>
        [Required]
        public int CriticalityID
        {
            get
            {
                return this.criticalityID;
            }
            set
            {
                if (this.criticalityID == value)
                {
                    return;
                }

                this.criticalityID = value;
                this.OnPropertyChanged("CriticalityID");
            }
        }

        /// <summary>
        /// For strings, RequiredAttribute by default rejects null, empty and whitespace-only
        /// values.
        /// </summary>
        [Required]
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                // Ordinal comparison is case-sensitive and separates null from empty: "note" to
                // "Note", or null to "", counts as a change and notifies.
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        [Required]
        public string Comment
        {
            get
            {
                return this.comment;
            }
            set
            {
                if (string.Equals(this.comment, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.comment = value;
                this.OnPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// RequiredAttribute rejects only a null sequence here; an empty list of group IDs still
        /// passes.
        /// </summary>
        [Required]
        public IEnumerable<int> Groups
        {
            get
            {
                return this.groups;
            }

            set
            {
                // object.Equals falls back to reference equality for arrays and List<int>.
                // Assigning a new list with the same IDs therefore notifies, while assigning the
                // same list after changing it in place returns early.
                if (object.Equals(this.Groups, value))
                {
                    return;
                }

                this.groups = value;
                this.OnPropertyChanged("Groups");
            }
        }

        public NoteType Type
        {
            get
            {
                return this.type;
            }
            set
            {
                // Enum members compare by underlying value, so a numeric value cast to NoteType is
                // stored and notifies like any named member.
                if (this.type == value)
                {
                    return;
                }

                this.type = value;
                this.OnPropertyChanged("Type");
            }
        }

        public IEnumerable<int> Keywords
        {
            get
            {
                return this.keywords;
            }

            set
            {
                // Keywords follows the same reference rule as Groups but carries no [Required], so
                // null is an accepted value.
                if (object.Equals(this.Keywords, value))
                {
                    return;
                }

                this.keywords = value;
                this.OnPropertyChanged("Keywords");
            }
        }

        public IEnumerable<int> Tags
        {
            get
            {
                return this.tags;
            }

            set
            {
                if (object.Equals(this.Tags, value))
                {
                    return;
                }

                this.tags = value;
                this.OnPropertyChanged("Tags");
            }
        }

        public bool AdditionalAnalysisRequired
        {
            get
            {
                return this.additionalAnalysisRequired;
            }
            set
            {
                if (this.additionalAnalysisRequired == value)
                {
                    return;
                }

                this.additionalAnalysisRequired = value;
                this.OnPropertyChanged("AdditionalAnalysisRequired");
            }
        }

        public DateTime? StartTimestamp
        {
            get
            {
                return this.startTimestamp;
            }
            set
            {
                // Nullable.Equals<DateTime> is true for two nulls or for two values with equal
                // ticks, so clearing an already empty start time raises nothing.
                if (Nullable.Equals<System.DateTime>(this.StartTimestamp, value))
                {
                    return;
                }

                this.startTimestamp = value;
                this.OnPropertyChanged("StartTimestamp");
            }
        }

        public DateTime? FinishTimestamp
        {
            get
            {
                return this.finishTimestamp;
            }
            set
            {
                if (Nullable.Equals<System.DateTime>(this.FinishTimestamp, value))
                {
                    return;
                }

                this.finishTimestamp = value;
                this.OnPropertyChanged("FinishTimestamp");
            }
        }

        public string LocationComment
        {
            get
            {
                return this.locationComment;
            }
            set
            {
                // LocationComment has no [Required], unlike Description and Comment, so null and
                // empty are both kept as given.
                if (string.Equals(this.locationComment, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.locationComment = value;
                this.OnPropertyChanged("LocationComment");
            }
        }

        public float? Longitude
        {
            get
            {
                return this.longitude;
            }
            set
            {
                // Nullable.Equals<float> uses float.Equals, which treats NaN as equal to NaN, so
                // setting NaN twice notifies once; 0 and -0 also count as equal.
                if (Nullable.Equals<float>(this.Longitude, value))
                {
                    return;
                }

                this.longitude = value;
                this.OnPropertyChanged("Longitude");
            }
        }

        public float? Latitude
        {
            get
            {
                return this.latitude;
            }
            set
            {
                if (Nullable.Equals<float>(this.Latitude, value))
                {
                    return;
                }

                this.latitude = value;
                this.OnPropertyChanged("Latitude");
            }
        }

        public float? Altitude
        {
            get
            {
                return this.altitude;
            }
            set
            {
                if (Nullable.Equals<float>(this.Altitude, value))
                {
                    return;
                }

                this.altitude = value;
                this.OnPropertyChanged("Altitude");
            }
        }

        public string WorkOrder
        {
            get
            {
                return this.workOrder;
            }
            set
            {
                if (string.Equals(this.workOrder, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.workOrder = value;
                this.OnPropertyChanged("WorkOrder");
            }
        }

        public bool IsArchived
        {
            get
            {
                return this.isArchived;
            }
            set
            {
                // A bool has only two states, so each effective toggle raises exactly one
                // IsArchived notification.
                if (this.isArchived == value)
                {
                    return;
                }

                this.isArchived = value;
                this.OnPropertyChanged("IsArchived");
            }
        }

        public int? CountryId
        {
            get
            {
                return this.countryId;
            }
            set
            {
                // CountryId and MillId are set independently; changing one never clears or
                // notifies the other.
                if (Nullable.Equals<int>(this.CountryId, value))
                {
                    return;
                }

                this.countryId = value;
                this.OnPropertyChanged("CountryId");
            }
        }

        public int? MillId
        {
            get
            {
                return this.millId;
            }
            set
            {
                if (Nullable.Equals<int>(this.MillId, value))
                {
                    return;
                }

                this.millId = value;
                this.OnPropertyChanged("MillId");
            }
        }

        public NoteStatusType? Status
        {
            get
            {
                return this.status;
            }
            set
            {
                // Nullable.Equals<NoteStatusType> compares the enum values, and null differs from
                // every defined member.
                if (Nullable.Equals<NoteStatusType>(this.Status, value))
                {
                    return;
                }

                this.status = value;
                this.OnPropertyChanged("Status");
            }
        }

        public string StatusComment
        {
            get
            {
                return this.statusComment;
            }
            set
            {
                if (string.Equals(this.statusComment, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.statusComment = value;
                this.OnPropertyChanged("StatusComment");
            }
        }

        public int? TemplateId
        {
            get
            {
                return this.templateId;
            }
            set
            {
                // TemplateId is only stored and announced here; setting it changes no other
                // property of the note.
                if (Nullable.Equals<int>(this.TemplateId, value))
                {
                    return;
                }

                this.templateId = value;
                this.OnPropertyChanged("TemplateId");
            }
        }

        public NoteServiceRequest ServiceRequest
        {
            get
            {
                return this.serviceRequest;
            }
            set
            {
                // object.Equals calls the instance's Equals. NoteServiceRequest declares no
                // override itself, so unless its base class adds one, only assigning a different
                // instance notifies.
                if (object.Equals(this.serviceRequest, value))
                {
                    return;
                }

                this.serviceRequest = value;
                this.OnPropertyChanged("ServiceRequest");
            }
        }

        public NoteProductionLosses ProductionLosses
        {
            get
            {
                return this.productionLosses;
            }

            set
            {
                // Same rule as ServiceRequest: replacing the NoteProductionLosses object notifies,
                // but changing a property of the held one does not reach this class's listeners.
                if (object.Equals(this.productionLosses, value))
                {
                    return;
                }

                this.productionLosses = value;
                this.OnPropertyChanged("ProductionLosses");
            }
        }
    }
}
