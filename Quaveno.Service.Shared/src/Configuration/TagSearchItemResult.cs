/*
 * Search result item that extends DescribedItem with an extended name, enabled and favorite flags,
 * and a Type expressed as TagDataType. Through the IDescribedItem interface, Description reads and
 * writes ExtendedName, so a change to either raises notifications for both names. Each setter
 * returns early when the value is unchanged.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TagSearchItemResult : DescribedItem, IDescribedItem
    {
        private string extendedName;
        [DataMember]
        public string ExtendedName
        {
            get
                => extendedName;

            set
            {
                if (string.Equals(this.extendedName, value, StringComparison.Ordinal)) return;

                this.extendedName = value;
                // Also raises a change for the explicit interface property name, because reading
                // Description through IDescribedItem returns ExtendedName.
                OnPropertyChanged("Quaveno.Service.Shared.Common.IDescribedItem.Description");
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(this.ExtendedName)));
            }
        }
        string IDescribedItem.Description
        {
            get
                => ExtendedName;

            set
            {
                // An explicit interface member can't be reached as this.Description, so this check
                // compares against the Description visible on the class, not ExtendedName.
                if (string.Equals(this.Description, value, StringComparison.Ordinal)) return;

                ExtendedName = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(IDescribedItem.Description)));
            }

        }
        public new TagDataType Type
        {
            // The base stores Type as an int; this member hides it with a TagDataType view by
            // casting in both directions.
            get => (TagDataType)base.Type;
            set
            {
                if (this.Type == value) return;
                base.Type = (int)value;

                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(this.Type)));

            }
        }

        private bool isEnabled;
        [DataMember]
        public bool IsEnabled
        {
            get => isEnabled;

            set
            {
                if (isEnabled == value) return;

                isEnabled = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(this.IsEnabled)));
            }
        }
        private bool isFavorite = false;
        [DataMember]
        public bool IsFavorite
        {
            get => isFavorite;

            set
            {
                if (isFavorite == value) return;

                isFavorite = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(this.IsFavorite)));
            }
        }
    }
}
