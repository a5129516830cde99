/*
 * Reaction of a user to a subject, holding an optional reaction type with one flag per type,
 * editor details and a summary, and converting implicitly to and from ReactionEdit.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Ralronix.Domain.Common;
    using PropertyChanged;

    [DataContract]
    [AddINotifyPropertyChangedInterface]
    public class Reaction : DataValidatingModel
    {
        [DataMember(Order = 1, IsRequired = true)]
        public int ID { get; set; }
        
        [DataMember(Order = 2, IsRequired = true)]
        public int SubjectID { get; set; }

        [DataMember(Order = 3)]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public ReactionType? ReactionType { get; set; }
        
        /// <summary>
        /// Each flag is false when ReactionType is null.
        /// </summary>
        public bool IsLikeReaction => ReactionType == Common.ReactionType.Like;
        public bool IsTopFavoriteReaction => ReactionType == Common.ReactionType.TopFavorite;
        public bool IsInsightReaction => ReactionType == Common.ReactionType.Insight;
        public bool IsGetThingsDoneReaction => ReactionType == Common.ReactionType.GetThingsDone;
        public bool IsReadLaterReaction => ReactionType == Common.ReactionType.ReadLater;


        [DataMember(Order = 4)]
        public int EditedBy { get; set; }

        [DataMember(Order = 5)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName { get; set; }

        [DataMember(Order = 6)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp { get; set; }

        [DataMember(Order = 7)]
        public ReactionSummary ReactionSummary { get; set; }
        
        /// <summary>
        /// A null ReactionType becomes Like; EditedByName and ReactionSummary are not carried over.
        /// The argument must not be null, since its members are read directly.
        /// </summary>
        public static implicit operator ReactionEdit(Reaction reaction)
        {
            return new ReactionEdit
            {
                ID = reaction.ID,
                ReactionType = (ReactionType)(reaction.ReactionType ?? Common.ReactionType.Like),
                SubjectID = reaction.SubjectID,
                EditedTimestamp = reaction.EditedTimestamp,
                EditedBy = reaction.EditedBy,
            };
        }

        /// <summary>
        /// The reverse conversion leaves EditedByName and ReactionSummary unset, so a Reaction to
        /// ReactionEdit to Reaction round trip loses them and turns a null type into Like.
        /// </summary>
        public static implicit operator Reaction(ReactionEdit reaction)
        {
            return new Reaction
            {
                ID = reaction.ID,
                ReactionType = (ReactionType)reaction.ReactionType,
                SubjectID = reaction.SubjectID,
                EditedTimestamp = reaction.EditedTimestamp,
                EditedBy = reaction.EditedBy,
            };
        }
    }    
}
