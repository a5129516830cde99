/*
 * Describes one label attached to a board and uses the same compare-then-notify setters as the
 * board model; Label and Color also carry validation annotations.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Kanban
{
    /// <summary>
    /// Kanban board label
    /// </summary>
    [DataContract]
    public class BoardLabelDTO : DataValidatingModel
    {
        private int id;
        private int boardId;
        private string label;
        private string color;

        /// <summary>
        /// ID
        /// </summary>
        [DataMember(Order = 1, IsRequired = false)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// BoardID
        /// </summary>
        [DataMember(Order = 2, IsRequired = false)]
        public int BoardID
        {
            get => boardId;
            set
            {
                if (boardId == value)
                {
                    return;
                }

                boardId = value;
                OnPropertyChanged(nameof(BoardID));
            }
        }

        /// <summary>
        /// Label
        /// </summary>
        [DataMember(Order = 3, IsRequired = false)]
        [Required]
        [MaxLength(100)]
        public string Label
        {
            get => label;
            set
            {
                // [Required] rejects null, empty and whitespace-only text by default, and
                // [MaxLength(100)] caps the text at 100 characters. These are only declarations:
                // the setter itself stores and announces any value, even a 150-character one.
                if (string.Equals(label, value, StringComparison.Ordinal))
                {
                    return;
                }

                label = value;
                OnPropertyChanged(nameof(Label));
            }
        }

        /// <summary>
        /// Color
        /// </summary>
        [DataMember(Order = 4)]
        [Required]
        public string Color
        {
            get => color;
            set
            {
                // Color is [Required] for validation while its DataMember is optional. The two
                // attributes govern different steps, so a payload without Color still deserializes
                // and only a validation pass would reject it.
                if (string.Equals(color, value, StringComparison.Ordinal))
                {
                    return;
                }

                color = value;
                OnPropertyChanged(nameof(Color));
            }
        }
    }
}
