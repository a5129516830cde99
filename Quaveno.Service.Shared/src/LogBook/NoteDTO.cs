/*
 * Holds one logbook note as a serializable data object that raises property-change notifications
 * for bound views. Each stored property writes its private backing field through SetProperty.
 * Several setters also pass a callback that raises change events for computed properties built
 * from them. Those computed properties are kept out of both DataContract and Json serialization.
 * The static TransformToNoteEditDTO copies a note into a NoteEditDTO for editing and attaches
 * service-request or production-loss details only when the note's Type matches them.
 */
using Newtonsoft.Json;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class NoteDTO : PropertyChangedNotifier
    {
        /// <summary>
        /// Starts with an empty attachment list so that AttachmentPreviews can enumerate a freshly
        /// built note; the AttachmentPreviews getter does no null check of its own.
        /// </summary>
        public NoteDTO()
        {
            Attachments = new List<AttachmentDTO>();
        }

        /// <summary>
        /// Besides storing the ID, the callback raises a change event for
        /// HasNewServiceRequestDetails, because that value flips when ID crosses from below 1 to 1
        /// or above.
        /// </summary>
        [DataMember(Order = 1)] public int ID { get => id; set => SetProperty(ref id, value, others: () => { OnPropertyChanged(nameof(HasNewServiceRequestDetails)); }); }

        [DataMember(Order = 2)] public DateTime? Timestamp { get => timestamp; set => SetProperty(ref timestamp, value); }

        [DataMember(Order = 3)] public int EditedBy { get => editedBy; set => SetProperty(ref editedBy, value); }

        /// <summary>
        /// WasSeen reads this flag, so its change event is raised here too.
        /// </summary>
        [DataMember(Order = 4)] public bool EditedByCurrentUser { get => editedByCurrentUser; set => SetProperty(ref editedByCurrentUser, value, others: () => { OnPropertyChanged(nameof(WasSeen)); }); }

        [DataMember(Order = 5)] public string EditedByName { get => editedByName; set => SetProperty(ref editedByName, value); }

        [DataMember(Order = 6)] public DateTime EditedTimestamp { get => editedTimestamp; set => SetProperty(ref editedTimestamp, value); }

        [DataMember(Order = 7)] public int CriticalityID { get => criticalityID; set => SetProperty(ref criticalityID, value); }

        [DataMember(Order = 8)] public string Criticality { get => criticality; set => SetProperty(ref criticality, value); }

        [DataMember(Order = 9)] public int CriticalityColor { get => criticalityColor; set => SetProperty(ref criticalityColor, value); }

        [DataMember(Order = 10)] public string Description { get => description; set => SetProperty(ref description, value); }

        [DataMember(Order = 11)] public string Comment { get => comment; set => SetProperty(ref comment, value); }

        /// <summary>
        /// GroupsWithCountryMill is built from Groups, so replacing the sequence also notifies that
        /// property.
        /// </summary>
        [DataMember(Order = 12)] public IEnumerable<string> Groups { get => groups; set => SetProperty(ref groups, value, others: () => { OnPropertyChanged(nameof(GroupsWithCountryMill)); }); }

        /// <summary>
        /// Type decides both HasMoreDetails and HasNewServiceRequestDetails, so a change to it
        /// raises events for both.
        /// </summary>
        [DataMember(Order = 13)] public NoteType Type { get => type; set => SetProperty(ref type, value, others: () => { OnPropertyChanged(nameof(HasMoreDetails)); OnPropertyChanged(nameof(HasNewServiceRequestDetails)); }); }

        [DataMember(Order = 14)] public DateTime MostRecentTimestamp { get => mostRecentTimestamp; set => SetProperty(ref mostRecentTimestamp, value); }

        [DataMember(Order = 15)] public IEnumerable<string> Keywords { get => keywords; set => SetProperty(ref keywords, value); }

        [DataMember(Order = 16)] public int ReactionID { get => reactionID; set => SetProperty(ref reactionID, value); }

        /// <summary>
        /// A reaction going between null and a value changes WasSeen, so that event is raised as
        /// well.
        /// </summary>
        [DataMember(Order = 17)] public ReactionType? Reaction { get => reaction; set => SetProperty(ref reaction, value, others: () => { OnPropertyChanged(nameof(WasSeen)); }); }

        /// <summary>
        /// HasLatestFeedback reads this object's Content, so replacing the feedback notifies it.
        /// </summary>
        [DataMember(Order = 19)] public FeedbackDTO LatestFeedback { get => latestFeedback; set => SetProperty(ref latestFeedback, value, others: () => { OnPropertyChanged(nameof(HasLatestFeedback)); }); }

        /// <summary>
        /// Only assigning a new list notifies AttachmentPreviews; adding to or removing from the
        /// current list goes through no setter and raises no event.
        /// </summary>
        [DataMember(Order = 20)] public IList<AttachmentDTO> Attachments { get => attachments; set => SetProperty(ref attachments, value, others: () => { OnPropertyChanged(nameof(AttachmentPreviews)); }); }

        /// <summary>
        /// Keeps the attachments whose Filename passes IsImageFile, newest EditedTimestamp first. A
        /// new list is built on every read, so changing the result does not touch Attachments.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public IList<AttachmentDTO> AttachmentPreviews => Attachments.Where(attachment => attachment.Filename.IsImageFile())
                                                                                .OrderByDescending(attachment => attachment.EditedTimestamp)
                                                                                .ToList();

        /// <summary>
        /// False when there is no feedback, or when its Content is null, empty or only whitespace.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool HasLatestFeedback => !string.IsNullOrWhiteSpace(LatestFeedback?.Content);

        /// <summary>
        /// Stored apart from Attachments; nothing in this class keeps this number equal to
        /// Attachments.Count.
        /// </summary>
        [DataMember(Order = 21)] public int AttachmentCount { get => attachmentCount; set => SetProperty(ref attachmentCount, value); }

        [DataMember(Order = 22)] public int FeedbackCount { get => feedbackCount; set => SetProperty(ref feedbackCount, value); }

        [DataMember(Order = 23)] public bool AdditionalAnalysisRequired { get => isAdditionalAnalysisRequired; set => SetProperty(ref isAdditionalAnalysisRequired, value); }

        [DataMember(Order = 24)] public bool IsArchived { get => isArchived; set => SetProperty(ref isArchived, value); }

        [DataMember(Order = 25)] public double? Longitude { get => longitude; set => SetProperty(ref longitude, value); }

        [DataMember(Order = 26)] public double? Latitude { get => latitude; set => SetProperty(ref latitude, value); }

        [DataMember(Order = 27)] public int? CountryId { get => countryId; set => SetProperty(ref countryId, value); }

        [DataMember(Order = 28)] public int? MillId { get => millId; set => SetProperty(ref millId, value); }

        [DataMember(Order = 29)] public bool IsReadOnly { get => isReadOnly; set => SetProperty(ref isReadOnly, value); }

        [DataMember(Order = 30)] public NoteStatusType? Status { get => status; set => SetProperty(ref status, value); }

        /// <summary>
        /// The country name feeds HasCountryOrMill, CountryMill and GroupsWithCountryMill, so all
        /// three are notified.
        /// </summary>
        [DataMember(Order = 31)] public string CountryName { get => countryName; set => SetProperty(ref countryName, value, others: () => { OnPropertyChanged(nameof(HasCountryOrMill)); OnPropertyChanged(nameof(CountryMill)); OnPropertyChanged(nameof(GroupsWithCountryMill)); }); }

        /// <summary>
        /// Same three dependents as CountryName, because the mill name is the other half of the
        /// same text.
        /// </summary>
        [DataMember(Order = 32)] public string MillName { get => millName; set => SetProperty(ref millName, value, others: () => { OnPropertyChanged(nameof(HasCountryOrMill)); OnPropertyChanged(nameof(CountryMill)); OnPropertyChanged(nameof(GroupsWithCountryMill)); }); }

        [DataMember(Order = 33)] public int? TemplateID { get => templateID; set => SetProperty(ref templateID, value); }

        [DataMember(Order = 36)] public bool IsAnnouncement { get => isAnnouncement; set => SetProperty(ref isAnnouncement, value); }

        /// <summary>
        /// One of the two inputs to IsReadOnlyToUser.
        /// </summary>
        [DataMember(Order = 37)]
        public bool UserBelongsToGroup
        {
            get { return userBelongsToGroup; }

            set
            {
                // IsReadOnlyToUser is raised here so views refresh when group membership changes.
                SetProperty(ref userBelongsToGroup, value, others: () => { OnPropertyChanged(nameof(IsReadOnlyToUser)); });
            }
        }

        /// <summary>
        /// The other input to IsReadOnlyToUser, alongside UserBelongsToGroup.
        /// </summary>
        [DataMember(Order = 38)]
        public bool UserOwns
        {
            get { return userOwns; }

            set
            {
                // As with UserBelongsToGroup, a change here can flip IsReadOnlyToUser.
                SetProperty(ref userOwns, value, others: () => { OnPropertyChanged(nameof(IsReadOnlyToUser)); });
            }
        }

        [DataMember(Order = 40)] public string WorkOrder { get => workOrder; set => SetProperty(ref workOrder, value); }

        [DataMember(Order = 41)] public DateTime? StartTimestamp { get => startTimestamp; set => SetProperty(ref startTimestamp, value); }

        [DataMember(Order = 42)] public DateTime? FinishTimestamp { get => finishTimestamp; set => SetProperty(ref finishTimestamp, value); }

        [DataMember(Order = 44)] public DateTime? StatusTimestamp { get => statusTimestamp; set => SetProperty(ref statusTimestamp, value); }

        [DataMember(Order = 45)] public int? ReactionEditedBy { get => reactionEditedBy; set => SetProperty(ref reactionEditedBy, value); }
        
        [DataMember(Order = 46)] public IEnumerable<int> GroupIds { get => groupIds; set => SetProperty(ref groupIds, value); }


        /// <summary>
        /// True only when a reaction is present and the current user did not edit the note; a note
        /// with a reaction that the current user edited gives false.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool WasSeen => Reaction != null && !EditedByCurrentUser;

        /// <summary>
        /// True when at least one of the two names has text other than whitespace.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool HasCountryOrMill => !string.IsNullOrWhiteSpace(CountryName) || !string.IsNullOrWhiteSpace(MillName);

        /// <summary>
        /// Trims each name, joins them with one backslash, then strips backslashes from both ends
        /// so a missing side leaves no separator behind. For CountryName " A " and a null MillName,
        /// the joined text "A\" becomes "A"; for null and "B" it becomes "B"; for "A" and "B" it
        /// stays "A\B". The "\\" in the format string and CountryMillSeperatorChar both stand for a
        /// single backslash, and they must stay the same character for the trim to work.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public string CountryMill => HasCountryOrMill ? $"{CountryName?.Trim()}\\{MillName?.Trim()}".Trim(CountryMillSeperatorChar) : "";

        /// <summary>
        /// With a country or mill, yields "(A\B)" followed by the groups, and a null Groups counts
        /// as empty. Without either, returns Groups itself, which may be null. The Concat is lazy,
        /// so it reads Groups when the result is enumerated.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public IEnumerable<string> GroupsWithCountryMill => HasCountryOrMill ? new[] { $"({CountryMill})" }.Concat(Groups ?? Enumerable.Empty<string>()) : Groups;

        /// <summary>
        /// True only when the user neither belongs to a group nor owns the note; it does not look
        /// at the stored IsReadOnly flag.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool IsReadOnlyToUser => !UserBelongsToGroup && !UserOwns;

        /// <summary>
        /// Only these two note types carry an extra details object, which matches the two detail
        /// types that TransformToNoteEditDTO can attach.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool HasMoreDetails => Type == NoteType.ServiceRequest || Type == NoteType.ProductionLosses;

        /// <summary>
        /// True for a service-request note whose ID is zero or negative.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool HasNewServiceRequestDetails => ID < 1 && Type == NoteType.ServiceRequest;

        #region Transformation Methods

        /// <summary>
        /// Returns null for a null note. Group and keyword IDs come from the caller's lists, not
        /// from the note's name strings, and a null list stays null. Timestamp falls back to
        /// EditedTimestamp when it is null. Both Comment and StatusComment take note.Comment.
        /// Latitude and longitude are cast from double to float, which keeps about seven
        /// significant digits.
        /// </summary>
        public static NoteEditDTO TransformToNoteEditDTO(NoteDTO note, IEnumerable<int> selectedGroupsIDs, IEnumerable<int> selectedKeywordIDs, NoteServiceRequest serviceRequest, NoteProductionLosses productionLosses)
        {
            if (note == null)
            {
                return null;
            }

            var returnObject = new NoteEditDTO
            {
                ID = note.ID, //store this for identification
                Timestamp = note.Timestamp ?? note.EditedTimestamp,
                CriticalityID = note.CriticalityID,
                Description = note.Description,
                Comment = note.Comment,
                Groups = selectedGroupsIDs?.ToArray(),
                Type = note.Type,
                Keywords = selectedKeywordIDs?.ToArray(),
                AdditionalAnalysisRequired = note.AdditionalAnalysisRequired,
                StartTimestamp = note.StartTimestamp,
                FinishTimestamp = note.FinishTimestamp,
                Latitude = (float?)note.Latitude,
                Longitude = (float?)note.Longitude,
                IsArchived = note.IsArchived,
                CountryId = note.CountryId,
                MillId = note.MillId,
                Status = note.Status,
                StatusComment = note.Comment,
                TemplateId = note.TemplateID
            };

            // Details whose note Type does not match are left off without an error. Validation
            // runs before Throws, and the object is attached only if neither call throws.
            if (serviceRequest != null && note.Type == NoteType.ServiceRequest)
            {
                serviceRequest.ValidateProperties();
                serviceRequest.Throws();
                returnObject.ServiceRequest = serviceRequest;
            }

            // Same checks as for the service request, applied to production losses; each block
            // looks only at its own type, so a note ends up with at most one of the two.
            if (productionLosses != null && note.Type == NoteType.ProductionLosses)
            {
                productionLosses.ValidateProperties();
                productionLosses.Throws();
                returnObject.ProductionLosses = productionLosses;
            }

            return returnObject;
        }

        #endregion

        /// <summary>
        /// The doubled braces print as literal braces, so ID 5 gives "{ID: 5: text - comment}".
        /// </summary>
        public override string ToString() => $"{{ID: {ID}: {Description} - {Comment}}}";

        private static readonly string[] ImageFileExtensions = { ".bmp", ".gif", ".jpg", ".jpeg", ".png" };
        /// <summary>
        /// CountryMill trims this character from both ends of its joined text.
        /// </summary>
        private const char CountryMillSeperatorChar = '\\';

        /// <summary>
        /// The backing fields are hidden in the debugger so that only the public properties appear
        /// when a note is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? timestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool editedByCurrentUser;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime editedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int criticalityID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string criticality;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int criticalityColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string comment;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IEnumerable<string> groups;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private NoteType type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime mostRecentTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IEnumerable<string> keywords;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int reactionID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ReactionType? reaction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private FeedbackDTO latestFeedback;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IList<AttachmentDTO> attachments;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int attachmentCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int feedbackCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool isAdditionalAnalysisRequired;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool isArchived;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? longitude;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double? latitude;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? countryId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? millId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool isReadOnly;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private NoteStatusType? status;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string countryName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string millName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? templateID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool isAnnouncement;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool userBelongsToGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool userOwns;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string workOrder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? startTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? finishTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? statusTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? reactionEditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IEnumerable<int> groupIds;
    }
}
