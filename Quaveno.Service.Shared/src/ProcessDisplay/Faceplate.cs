/*
 * Holds a serialisable link between a faceplate and a block. It carries a display name, the
 * faceplate's own Guid, the controller, application and block Guids, and the block's name and
 * description. Every setter compares against the stored value and returns early on a match, so
 * OnPropertyChanged fires only on a real change.
 */
using System;
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// This class contains the details about the faceplate data binding for the process display
    /// </summary>
    [DataContract]
    public class Faceplate : PropertyChangedNotifier
    {
        /// <summary>
        /// No constructor sets these, so the strings start as null and the Guids as Guid.Empty.
        /// </summary>
        private string name;
        private Guid faceplateID;
        private Guid controllerID;
        private Guid applicationID;
        private Guid blockID;
        private string blockName;
        private string blockDescription;

        #region Public Members

        [DataMember]
        public string Name
        {
            get => name;

            set
            {
                // Ordinal, case-sensitive comparison: renaming only the letter case counts as a
                // change, and null and empty are treated as different.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;

                name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// AutoGenerateField = false hides this from automatically generated editor fields, but
        /// DataMember still serialises it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public Guid FaceplateID
        {
            get => faceplateID;

            set
            {
                // Guid equality compares the whole value, so assigning Guid.Empty while the field
                // still holds its default Guid.Empty raises nothing.
                if (faceplateID == value) return;

                faceplateID = value;
                OnPropertyChanged("FaceplateID");
            }
        }
        
        [DataMember]
        public Guid ControllerID
        {
            get => controllerID;

            set
            {
                if (controllerID == value) return;

                controllerID = value;
                OnPropertyChanged("ControllerID");
            }
        }

        [DataMember]
        public Guid ApplicationID
        {
            get => applicationID;

            set
            {
                if (applicationID == value) return;

                applicationID = value;
                OnPropertyChanged("ApplicationID");
            }
        }

        [DataMember]
        public Guid BlockID
        {
            get => blockID;

            set
            {
                if (blockID == value) return;

                blockID = value;
                OnPropertyChanged("BlockID");
            }
        }

        [DataMember]
        public string BlockName
        {
            get => blockName;

            set
            {
                if (string.Equals(blockName, value, StringComparison.Ordinal)) return;

                blockName = value;
                OnPropertyChanged("BlockName");
            }
        }

        [DataMember]
        public string BlockDescription
        {
            get => blockDescription;

            set
            {
                if (string.Equals(blockDescription, value, StringComparison.Ordinal)) return;

                blockDescription = value;
                OnPropertyChanged("BlockDescription");
            }
        }

        #endregion
    }
}
