using System;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Logbook {
    [System.Runtime.Serialization.DataContract]
    public class NoteQueryOptions : QueryOptions {
        /// <summary>
        /// Determines if Post-Notes are shown
        /// </summary>
        [Obsolete("As of v2017.12.20.2001 this option has no effect")]
        public bool IncludeUsersPosts { get; set; } = true;
        /// <summary>
        /// Defaults give an unfiltered query for non-archived notes with no time window, capped at
        /// 100 results; an empty GroupIds array is set here and not null.
        /// </summary>
        public NoteQueryOptions() {
            GroupIds=new int[0];
            IsArchived=false;
            StartTimestamp=null;
            FinishTimestamp=null;
            MaxResults=100;
        }


        /// <summary>
        /// Order numbers continue from those used in QueryOptions, so new members here must take
        /// numbers above 21 to avoid a clash.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 8)]
        public bool TextSearchOnly { get; set; }

        /// <summary>
        /// When not null only notes with one of those riskCategories will be returned.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 9)]
        public int[] CriticalityIds { get; set; }

        /// <summary>
        /// Only notes with those keyword ids will be returned
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 10)]
        public int[] KeywordIds { get; set; }

        /// <summary>
        /// If  true all notes must have all of the specified keywords
        /// If false at least one of the specified keywords must appear in the notes
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 11)]
        public bool AllKeywords { get; set; }

        /// <summary>
        /// Only notes which the userIds as author will be returned
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 12)]
        public int[] UserIds { get; set; }

        /// <summary>
        /// Only notes with this status will be returned
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 13)]
        public NoteStatusType[] StatusTypes { get; set; }

        /// <summary>
        /// Only notes with one of those types will be returned
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 14)]
        public NoteType[] Types { get; set; }

        /// <summary>
        /// Kept as a data member so callers that still send it keep deserializing; its value is not
        /// read in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 15)]
        [Obsolete("As of v2018.7.26.1212 this option has no effect")]
        public double MinimumRating { get; set; }

        /// <summary>
        /// Forwards to OnlyNew, so both members carry one value; when both arrive in one message,
        /// the one deserialized last wins.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 16)]
        [Obsolete("As of v2018.7.26.1212 use OnlyNew instead")]
        public bool OnlyUnRated {
            get => OnlyNew;
            set=>OnlyNew=value;
        }

        [System.Runtime.Serialization.DataMember(Order = 17)]
        public NoteQueryType QueryType { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 18)]
        public int[] GroupIds { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 19)]
        public bool OnlyNew { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 20)]
        public int[] TagIds { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 21)]
        public NoteTimestampFilterType TimestampFilterType { get; set; }

        /// <summary>
        /// Hides the base Copy only to return the derived type; the cast works only if base.Copy
        /// creates an instance of the runtime type.
        /// </summary>
        new public NoteQueryOptions Copy() {
            return (NoteQueryOptions)base.Copy();
        }
    }
}
