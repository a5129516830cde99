/*
 * Links a Kanban item, by ID, to a subject ID in one of the linked applications named by
 * LinkedApp. Each setter raises a nameof-based change notification only when the stored value
 * actually changes.
 */
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Kanban
{
    [DataContract]
    public class LinkedAppDTO : DataValidatingModel
    {
        #region ID

        private int _iD;

        [DataMember(Order = 1)]
        public int ID
        {
            get => _iD;
            set
            {
                if (_iD == value) return;

                _iD = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        #endregion ID

        #region LinkedApp

        private LinkedApp _linkedApp;

        [DataMember(Order = 2)]
        public LinkedApp LinkedApp
        {
            get => _linkedApp;
            set
            {
                // The check uses ==, so whether an equal but distinct LinkedApp value counts as
                // unchanged depends on how LinkedApp defines equality.
                if (_linkedApp == value) return;

                _linkedApp = value;
                OnPropertyChanged(nameof(LinkedApp));
            }
        }

        #endregion LinkedApp

        #region LinkedAppSubjectID

        private int _linkedAppSubjectID;

        /// <summary>
        /// Nothing in this class checks this ID against the chosen LinkedApp; the pair is only
        /// stored and serialized.
        /// </summary>
        [DataMember(Order = 3)]
        public int LinkedAppSubjectID
        {
            get => _linkedAppSubjectID;
            set
            {
                if (_linkedAppSubjectID == value) return;

                _linkedAppSubjectID = value;
                OnPropertyChanged(nameof(LinkedAppSubjectID));
            }
        }

        #endregion LinkedAppSubjectID
    }
}
