/*
 * Extends the base template's name, description and type with criticality, a required comment, an
 * analysis flag and last-edit data, all serialized as data members. Setters use the base class's
 * OnPropertyChanged and skip equal values. The implicit conversion builds a new NoteDTO from this
 * class and its base, and links it back to the template through TemplateID.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Logbook {
    /// <summary>
    /// Describes a description-template
    /// </summary>
    [DataContract]
    public class NoteTemplate : NoteTemplateDescription {
        int _criticalityID;
        string _criticality;
        string _comment;
        bool _additionalAnalysisRequired;
        int _editedBy;
        string _editedByName;
        System.DateTime _editedTimestamp;

        /// <summary>
        /// Returns or sets the CriticalityID
        /// </summary>
        [DataMember]
        public int CriticalityID {
            get => _criticalityID;
            set {
                // CriticalityID and Criticality are set independently; nothing here keeps the ID
                // and the name in step.
                if (_criticalityID==value) return;
                _criticalityID=value;
                OnPropertyChanged();
            }
        }

        [DataMember]
        public string Criticality {
            get => _criticality;
            set {
                if (string.Equals(_criticality,value, System.StringComparison.Ordinal)) return;
                _criticality=value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Required and MaxLength(10000) are metadata only; the setter accepts null or longer text
        /// without checking.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(10000)]
        [DataMember]
        public string Comment {
            get => _comment;
            set {
                if (string.Equals(_comment,value, System.StringComparison.Ordinal)) return;
                _comment=value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Returns or sets the AdditionalAnalysisRequired value
        /// </summary>
        [DataMember]
        public bool AdditionalAnalysisRequired {
            get => _additionalAnalysisRequired;
            set {
                if (_additionalAnalysisRequired==value) return;
                _additionalAnalysisRequired=value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ID of user who last edited this note
        /// </summary>
        [DataMember]
        public int EditedBy {
            get => _editedBy;
            set {
                if (_editedBy==value) return;
                _editedBy=value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Name of last user to edit this note
        /// Is only valid when sent from the server to the client. Ignored when sending to the server
        /// </summary>
        [DataMember]
        public string EditedByName {
            get => _editedByName;
            set {
                if (string.Equals(_editedByName,value, System.StringComparison.Ordinal)) return;
                _editedByName=value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Timestamp of last edit
        /// </summary>
        [DataMember]
        public System.DateTime EditedTimestamp {
            get => _editedTimestamp;
            set {
                if (System.DateTime.Equals(_editedTimestamp,value)) return;
                _editedTimestamp=value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// When the static type is NoteTemplate, this conversion is chosen over the base class's,
        /// because C# picks the most specific source type. A NoteTemplate held in a
        /// NoteTemplateDescription variable goes through the base conversion instead and gets only
        /// Description, Type and TemplateID.
        /// </summary>
        public static implicit operator NoteDTO(NoteTemplate template) {
            // A null template converts to null instead of throwing.
            if (template==null) return null;
            // Name and EditedByName are not copied, and TemplateID takes the template's ID; for
            // example, a template with ID 7 yields a note whose TemplateID is 7.
            return new NoteDTO {
                Description=template.Description,
                Comment=template.Comment,
                AdditionalAnalysisRequired=template.AdditionalAnalysisRequired,
                Criticality=template.Criticality,
                CriticalityID=template.CriticalityID,
                EditedBy=template.EditedBy,
                EditedTimestamp=template.EditedTimestamp,
                Type=template.Type,
                TemplateID=template.ID,
            };
        }

    }
}
