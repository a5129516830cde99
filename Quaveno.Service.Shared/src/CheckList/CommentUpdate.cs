/*
 * Serializable comment record with an integer key, comment text and optional timestamp. Each
 * setter returns early when the value is unchanged, so change notifications fire only on a real
 * change. The data annotations on Comment require non-empty text of at most 200 characters.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class CommentUpdate : DataValidatingModel, IEntity
    {
        private int _id;
        private string _comment;
        private DateTime? _timestamp;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(200)]
        [Display(Name = "Comment", ResourceType = typeof(Strings))]
        [DataMember]
        public string Comment
        {
            get => _comment;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "ok" to "OK" counts as a
                // change and notifies; null against null is treated as unchanged.
                if (string.Equals(_comment, value, StringComparison.Ordinal)) return;
                _comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        [DataMember]
        public DateTime? Timestamp
        {
            get => _timestamp;
            set
            {
                // Nullable equality: setting null over null does nothing, while null against any
                // date counts as a change.
                if (_timestamp == value) return;
                _timestamp = value;
                OnPropertyChanged(nameof(Timestamp));
            }
        }
    }
}
