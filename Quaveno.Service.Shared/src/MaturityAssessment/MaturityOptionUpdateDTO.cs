/*
 * Extends MaturityOptionDTO into an update message. Alongside the option's own fields it carries
 * detail rows to save, integers for details to delete, and the integer ID of the editing user,
 * which the base type does not have.
 */
using Ralronix.Domain.Interface;
using Newtonsoft.Json;
using GalraTec;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.MaturityAssessment
{
    [DataContract]
    public class MaturityOptionUpdateDTO : MaturityOptionDTO
    {
        private IList<MaturityOptionDetailDTO> detailsToSave;
        private IList<int> detailsToDelete;

        [DataMember]
        public IList<MaturityOptionDetailDTO> DetailsToSave
        {
            get => detailsToSave;
            set
            {
                // object.Equals compares list references here. A new list with the same rows
                // notifies, while in-place edits to the current list raise nothing.
                if (Equals(DetailsToSave, value)) return;
                detailsToSave = value;
                OnPropertyChanged(nameof(DetailsToSave));
            }
        }

        [DataMember]
        public IList<int> DetailsToDelete
        {
            get => detailsToDelete;
            set
            {
                if (Equals(DetailsToDelete, value)) return;
                detailsToDelete = value;
                OnPropertyChanged(nameof(DetailsToDelete));
            }
        }

        private int editedBy;

        /// <summary>
        /// Hidden from generated fields, unlike the inherited EditedByName, which is shown under
        /// the same "EditedBy" label key.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
    }
}
