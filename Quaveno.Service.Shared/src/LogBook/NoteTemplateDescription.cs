/*
 * Defines the shared part of a template (ID, name, description and note type) and its own change
 * notification through INotifyPropertyChanged, which NoteTemplate reuses. Two implicit conversions
 * move data between templates and NoteDTO, each returning null for null input. This lets a
 * template be assigned where a note is expected, and the reverse.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Logbook {
    /// <summary>
    /// Describes a description-template
    /// </summary>
    [DataContract]
    public class NoteTemplateDescription : IDescribedItem, INotifyPropertyChanged {
        int _id;
        string _name;
        string _description;
        NoteType _type;

        /// <summary>
        /// The id of the template
        /// </summary>
        [DataMember]
        public int ID {
            get => _id;
            set {
                if (_id==value) return;
                _id=value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// A name for this template
        /// </summary>
        [Required]
        [MaxLength(100)]
        [DataMember]
        public string Name {
            get => _name;
            set {
                if (string.Equals(_name,value, System.StringComparison.Ordinal)) return;
                _name=value;
                OnPropertyChanged();
            }
        }

        [Required]
        [MaxLength(300)]
        [DataMember]
        public string Description {
            get => _description;
            set {
                if (string.Equals(_description,value, System.StringComparison.Ordinal)) return;
                _description=value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Returns or sets the type
        /// </summary>
        [DataMember]
        public NoteType Type {
            get => _type;
            set {
                if (_type==value) return;
                _type=value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only Description, Type and ID reach the note; the name has no counterpart here.
        /// </summary>
        public static implicit operator NoteDTO(NoteTemplateDescription template) {
            if (template==null) return null;
            return new NoteDTO {
                Description=template.Description,
                Type=template.Type,
                TemplateID=template.ID
            };
        }
        public static implicit operator NoteTemplateDescription(NoteDTO note) {
            if (note==null) return null;
            // A note without a TemplateID becomes a template with ID 0. Name is not set, so a
            // round trip from template to note and back loses the name.
            return new NoteTemplateDescription {
                ID=note.TemplateID??0,
                Description=note.Description,
                Type=note.Type
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so a setter calling
        /// OnPropertyChanged() raises PropertyChanged for itself. With no subscribers, the
        /// null-conditional call does nothing.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
