/*
 * Serializable faceplate descriptor that names a faceplate and links it by GUID to a controller,
 * an application and a block widget, along with that block's name and description. Every setter
 * follows one pattern: it ignores a value equal to the current one and otherwise stores it and
 * raises a change named by a string literal. GUIDs compare by value and strings ordinally.
 * FaceplateID is the one member excluded from automatically generated fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio {
    /// <summary>
    /// Faceplate Data Object
    /// </summary>
    [DataContract]
    public class Faceplate : PropertyChangedNotifier {
        private string name;

        /// <summary>
        /// Identifies the faceplate itself; its Display attribute keeps it out of generated fields,
        /// so code, not a generated editor, must set it.
        /// </summary>
        private Guid faceplateID;

        private Guid controllerID;

        private Guid applicationID;

        private Guid blockID;

        private string blockName;

        private string blockDescription;

        /// <summary>
        /// Faceplate Name
        /// </summary>
        [DataMember]
        public string Name {
            get => name;

            set {
                // Ordinal comparison treats "Pump" and "pump" as different, so a case-only rename
                // still notifies; assigning null when the name is already null does nothing.
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;
                name = value;
                // The literal must match the property name exactly, or listeners keyed on "Name"
                // never hear the change.
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// Faceplate ID
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Guid FaceplateID {
            get => faceplateID;

            set {
                // Guid equality compares the full value, so assigning an equal GUID parsed from
                // another source raises no change.
                if (faceplateID == value)
                    return;
                faceplateID = value;
                OnPropertyChanged("FaceplateID");
            }
        }

        /// <summary>
        /// Faceplate Controller ID
        /// </summary>
        [DataMember]
        public Guid ControllerID {
            get => controllerID;

            set {
                if (controllerID == value)
                    return;
                controllerID = value;
                OnPropertyChanged("ControllerID");
            }
        }

        /// <summary>
        /// Faceplate Application ID
        /// </summary>
        [DataMember]
        public Guid ApplicationID {
            get => applicationID;

            set {
                if (applicationID == value)
                    return;
                applicationID = value;
                OnPropertyChanged("ApplicationID");
            }
        }

        /// <summary>
        /// Block ID of Block Widget
        /// </summary>
        [DataMember]
        public Guid BlockID {
            get => blockID;

            set {
                // The block GUID, name and description are stored separately; setting BlockID does
                // not refresh BlockName or BlockDescription, and callers keep them consistent.
                if (blockID == value)
                    return;
                blockID = value;
                OnPropertyChanged("BlockID");
            }
        }

        /// <summary>
        /// Block Name of Block Widget
        /// </summary>
        [DataMember]
        public string BlockName {
            get => blockName;

            set {
                if (string.Equals(blockName, value, StringComparison.Ordinal))
                    return;
                blockName = value;
                OnPropertyChanged("BlockName");
            }
        }

        /// <summary>
        /// Description of Block Widget
        /// </summary>
        [DataMember]
        public string BlockDescription {
            get => blockDescription;

            set {
                if (string.Equals(blockDescription, value, StringComparison.Ordinal))
                    return;
                blockDescription = value;
                OnPropertyChanged("BlockDescription");
            }
        }
    }
}
