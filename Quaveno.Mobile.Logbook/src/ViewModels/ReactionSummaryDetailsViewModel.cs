/*
 * Loads the reaction details for one note or feedback when the view model is first activated, and
 * exposes them as a full list plus one list per reaction type. The caller sets ID and EntityType
 * first, and OnFirstActivation reads them to pick a logbook client call. The result is grouped
 * once with a lookup, and each list is assigned through its setter, which raises a change
 * notification for the bound view. The busy indicator covers the whole load.
 */
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    /// <summary>
    /// Loads who reacted to a note or a feedback, and splits the result into one list per reaction
    /// type.
    /// </summary>
    public class ReactionSummaryDetailsViewModel : ViewModel
    {
        /// <summary>
        /// Assigned once by the constructor and used only by OnFirstActivation.
        /// </summary>
        private ILogbookClient _logbookClient;

        public ReactionSummaryDetailsViewModel(ILogbookClient logbookClient)
        {
            _logbookClient = logbookClient;
        }

        /// <summary>
        /// Read only by OnFirstActivation, and nothing in this class reloads the lists when it
        /// changes, so it must be set before activation.
        /// </summary>
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { if (_ID == value) return; _ID = (int)value; OnPropertyChanged(nameof(ID)); }
        }

        /// <summary>
        /// Decides which client endpoint OnFirstActivation calls; it is passed the same ID in both
        /// cases.
        /// </summary>
        private Entity _EntityType;

        public Entity EntityType
        {
            get { return _EntityType; }
            set { if (_EntityType == value) return; _EntityType = (Entity)value; OnPropertyChanged(nameof(EntityType)); }
        }

        /// <summary>
        /// Created inline so the view can bind to it and OnFirstActivation can call Running on it
        /// without any setup by the caller.
        /// </summary>
        private BusyContext _BusyContext = new BusyContext();

        public BusyContext BusyContext
        {
            get { return _BusyContext; }
            set { if (Equals(_BusyContext, value)) return; _BusyContext = value; OnPropertyChanged(nameof(BusyContext)); }
        }

        private ICollection<ReactionSummaryDetails> _LikeReactions;

        public ICollection<ReactionSummaryDetails> LikeReactions
        {
            get { return _LikeReactions; }
            set { if (Equals(_LikeReactions, value)) return; _LikeReactions = value; OnPropertyChanged(nameof(LikeReactions)); }
        }

        private ICollection<ReactionSummaryDetails> _GetThingsDoneReactions;

        public ICollection<ReactionSummaryDetails> GetThingsDoneReactions
        {
            get { return _GetThingsDoneReactions; }
            set { if (Equals(_GetThingsDoneReactions, value)) return; _GetThingsDoneReactions = value; OnPropertyChanged(nameof(GetThingsDoneReactions)); }
        }

        private ICollection<ReactionSummaryDetails> _InsightReactions;

        public ICollection<ReactionSummaryDetails> InsightReactions
        {
            get { return _InsightReactions; }
            set { if (Equals(_InsightReactions, value)) return; _InsightReactions = value; OnPropertyChanged(nameof(InsightReactions)); }
        }

        private ICollection<ReactionSummaryDetails> _FavoriteReactions;

        public ICollection<ReactionSummaryDetails> FavoriteReactions
        {
            get { return _FavoriteReactions; }
            set { if (Equals(_FavoriteReactions, value)) return; _FavoriteReactions = value; OnPropertyChanged(nameof(FavoriteReactions)); }
        }

        private ICollection<ReactionSummaryDetails> _ReadLaterReactions;

        public ICollection<ReactionSummaryDetails> ReadLaterReactions
        {
            get { return _ReadLaterReactions; }
            set { if (Equals(_ReadLaterReactions, value)) return; _ReadLaterReactions = value; OnPropertyChanged(nameof(ReadLaterReactions)); }
        }

        private ICollection<ReactionSummaryDetails> _AllReactions;

        public ICollection<ReactionSummaryDetails> AllReactions
        {
            get { return _AllReactions; }
            set { if (Equals(_AllReactions, value)) return; _AllReactions = value; OnPropertyChanged(nameof(AllReactions)); }
        }

        /// <summary>
        /// Worked example: entries Like, Facebook, Facebook and Insight give AllReactions 4
        /// entries, LikeReactions 2, InsightReactions 1, and the other three lists empty.
        /// </summary>
        protected override async Task OnFirstActivation()
        {
            // The scope from Running is disposed when the using block ends, including when a
            // client call throws, so the loading state does not outlive the load.
            using (BusyContext.Running(Strings.Loading))
            {
                // Starts empty so an entity type other than Note or Feedback leaves every list
                // empty instead of null.
                ICollection<ReactionSummaryDetails> result = new List<ReactionSummaryDetails>();

                // For example, ID 42 with EntityType Feedback awaits
                // GetFeedbackReactionSummaryDetailsAsync(42).
                switch (EntityType)
                {
                    case Entity.Note:
                        result = await _logbookClient.GetNoteReactionSummaryDetailsAsync(ID);
                        break;
                    case Entity.Feedback:
                        result = await _logbookClient.GetFeedbackReactionSummaryDetailsAsync(ID);
                        break;
                    // No client call is made here, so the result stays the empty list created
                    // above.
                    default:
                        break;
                }

                // AllReactions keeps every entry, including Like; only the per-type lists below
                // drop it.
                AllReactions = result;

                // A lookup returns an empty sequence for a missing key, so types with no reactions
                // give empty lists, never null.
                var lookup = result
                    .Where(o => o.Reaction != ReactionType.Like) // this reaction is legacy, not allow anymore
                    .ToLookup(o => o.Reaction);

                // LikeReactions holds the Facebook type, not Like, which is filtered out above.
                LikeReactions = lookup[ReactionType.Facebook].ToList();
                // Each ToList builds a new list, so every load replaces the collections and raises
                // their change notifications, rather than changing lists the view already holds.
                GetThingsDoneReactions = lookup[ReactionType.GetThingsDone].ToList();
                InsightReactions = lookup[ReactionType.Insight].ToList();
                FavoriteReactions = lookup[ReactionType.TopFavorite].ToList();
                ReadLaterReactions = lookup[ReactionType.ReadLater].ToList();
            }
        }
    }
}
