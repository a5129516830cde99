/*
 * Extends a note template with a language byte, six user-change flags, and lists of group and
 * keyword items, all marked for data-contract serialization. Each setter returns early when the
 * new value equals the current one, and otherwise raises a property-changed notification, so bound
 * views refresh only on real changes. An implicit conversion builds a NoteDTO from the template.
 * It copies the base template's fields and flattens the groups and keywords to arrays of names.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Core;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class NoteTemplateDetail : NoteTemplate, INotifyPropertyChanged
    {
        private byte language;
        private bool allowChangeGroupsByUser;
        private bool allowChangeHashtagsByUser;
        private bool allowChangeCriticalityByUser;
        private bool allowChangeTypeByUser;
        private bool allowChangeDescriptionByUser;
        private bool allowChangeAdditionalAnalysisRequired;
        private IList<Item> groups;
        private IList<Item> keywords;

        [DataMember]
        public byte Language { get => language; set { if (language == value) return; language = value; OnPropertyChanged(nameof(Language)); } }

        [DataMember]
        public bool AllowChangeGroupsByUser { get => allowChangeGroupsByUser; set { if (allowChangeGroupsByUser == value) return; allowChangeGroupsByUser = value; OnPropertyChanged(nameof(AllowChangeGroupsByUser)); } }

        [DataMember]
        public bool AllowChangeHashtagsByUser { get => allowChangeHashtagsByUser; set { if (allowChangeHashtagsByUser == value) return; allowChangeHashtagsByUser = value; OnPropertyChanged(nameof(AllowChangeHashtagsByUser)); } }

        [DataMember]
        public bool AllowChangeCriticalityByUser { get => allowChangeCriticalityByUser; set { if (allowChangeCriticalityByUser == value) return; allowChangeCriticalityByUser = value; OnPropertyChanged(nameof(AllowChangeCriticalityByUser)); } }

        [DataMember]
        public bool AllowChangeTypeByUser { get => allowChangeTypeByUser; set { if (allowChangeTypeByUser == value) return; allowChangeTypeByUser = value; OnPropertyChanged(nameof(AllowChangeTypeByUser)); } }

        [DataMember]
        public bool AllowChangeDescriptionByUser { get => allowChangeDescriptionByUser; set { if (allowChangeDescriptionByUser == value) return; allowChangeDescriptionByUser = value; OnPropertyChanged(nameof(AllowChangeDescriptionByUser)); } }

        [DataMember]
        public bool AllowChangeAdditionalAnalysisRequired { get => allowChangeAdditionalAnalysisRequired; set { if (allowChangeAdditionalAnalysisRequired == value) return; allowChangeAdditionalAnalysisRequired = value; OnPropertyChanged(nameof(AllowChangeAdditionalAnalysisRequired)); } }


        [DataMember]
        public IList<Item> Groups
        {
            get => groups;
            set
            {
                // The static object.Equals is null-safe. For list types that do not override
                // Equals, it compares references, so assigning a new list with the same items
                // still notifies, while editing the current list in place raises nothing.
                if (Equals(Groups, value)) return;
                groups = value;
                OnPropertyChanged();
            }
        }
        [DataMember]
        public IList<Item> Keywords
        {
            get => keywords;
            set
            {
                // Uses the same change check as Groups: replacing the list notifies, but adding or
                // removing items inside the existing list does not.
                if (Equals(Keywords, value)) return;
                keywords = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Converting a null template gives a null note; null Groups or Keywords give null
        /// arrays on the note.
        /// </summary>
        public static implicit operator NoteDTO(NoteTemplateDetail template)
        {
            if (template == null) return null;

            // Every field but Groups, Keywords and TemplateID comes straight from the base
            // template. The template's own ID becomes the note's TemplateID, and each group and
            // keyword Item is reduced to its Name string, so nothing else on an Item reaches the
            // note.
            return new NoteDTO
            {
                Description = template.Description,
                Comment = template.Comment,
                AdditionalAnalysisRequired = template.AdditionalAnalysisRequired,
                Criticality = template.Criticality,
                CriticalityID = template.CriticalityID,
                EditedBy = template.EditedBy,
                EditedTimestamp = template.EditedTimestamp,
                Groups = template.Groups?.Select(o => o.Name).ToArray(),
                Keywords = template.Keywords?.Select(o => o.Name).ToArray(),
                Type = template.Type,
                TemplateID = template.ID
            };
        }

    }
}
