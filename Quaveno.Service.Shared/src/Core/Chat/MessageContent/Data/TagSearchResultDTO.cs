/*
 * Represents one tag search result: ID, name, description, latest value and timestamp, unit and
 * attachments. Every setter compares the new value with the current one and returns when they are
 * equal. Otherwise it stores the value and calls the inherited OnPropertyChanged, so repeated
 * assignments of the same value raise nothing.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Chat.MessageContent.Data
{
    [DataContract]
    public class TagSearchResultDTO : DataValidatingModel
    {
        private int id;
        private string name;
        private string description;
        private float? latestValue;
        private DateTime? latestTimestamp;
        private string unit;
        private IEnumerable<AttachmentDTO> attachments;

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                if (string.Equals(name, value)) return;
                name = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value)) return;
                description = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public float? LatestValue
        {
            get => latestValue;
            set
            {
                // This compares through the getter, which returns the field. Nullable.Equals
                // treats two nulls as equal and null against a number as different, and it uses
                // float.Equals, so assigning NaN twice notifies only once.
                if (Nullable.Equals(LatestValue, value)) return;
                latestValue = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public DateTime? LatestTimestamp
        {
            get => latestTimestamp;
            set
            {
                // Underlying DateTime equality compares ticks only, so a value that differs from
                // the stored one only in Kind is treated as unchanged.
                if (Nullable.Equals(LatestTimestamp, value)) return;
                latestTimestamp = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string Unit
        {
            get => unit;
            set
            {
                if (string.Equals(unit, value)) return;
                unit = value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public IEnumerable<AttachmentDTO> Attachments
        {
            get => attachments;
            set
            {
                // Equality on ordinary collections such as List is by reference, so assigning a
                // new list with the same items still notifies.
                if (Equals(Attachments, value)) return;
                attachments = value;
                OnPropertyChanged();
            }
        }
    }
}
