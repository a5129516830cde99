/*
 * Links a subscription to a group with a rating and edit metadata, as a data-contract model. The
 * Group object is outside the contract, so only GroupID is serialized, and assigning Group keeps
 * GroupID in step with it.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Logbook;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Reporting
{
    [DataContract]
    public class SubscriptionGroup : DataValidatingModel
    {
        private int _id;
        [DataMember(Order = 1)]
        public int ID
        {
            get => _id;
            set => SetProperty(ref _id, value, () => ID);
        }

        private int _subscriptionID;
        [DataMember(Order = 2)]
        public int SubscriptionID
        {
            get => _subscriptionID;
            set => SetProperty(ref _subscriptionID, value, () => SubscriptionID);
        }

        private int _groupID;
        [DataMember(Order = 3)]
        public int GroupID
        {
            get => _groupID;
            set => SetProperty(ref _groupID, value, () => GroupID);
        }

        private double _rating;
        [DataMember(Order = 4)]
        public double Rating
        {
            get => _rating;
            set => SetProperty(ref _rating, value, () => Rating);
        }

        private int _editedBy;
        [DataMember(Order = 5)]
        public int EditedBy
        {
            get => _editedBy;
            set => SetProperty(ref _editedBy, value, () => EditedBy);
        }

        private DateTime _editedTimestamp;
        [DataMember(Order = 6)]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set => SetProperty(ref _editedTimestamp, value, () => EditedTimestamp);
        }

        /// <summary>
        /// Has no DataMember, so after deserialization Group is null while GroupID holds the stored
        /// value.
        /// </summary>
        private GroupDTO _group;
        public GroupDTO Group
        {
            get => _group;
            set
            {
                // The ID is copied only when SetProperty reports a change: assigning a group with
                // ID 7 sets GroupID to 7, and assigning null sets 0. Setting GroupID directly
                // leaves Group untouched, so the two can differ.
                if (SetProperty(ref _group, value, () => Group))
                {
                    GroupID = value != null ? value.ID : 0;
                }
            }
        }

    }
}
