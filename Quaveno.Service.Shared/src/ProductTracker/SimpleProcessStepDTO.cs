/*
 * Exposes a process step in brief, with its identifier, its name and the name of its process
 * model, as a change-notifying data contract. The Display attributes steer any UI that builds
 * fields from metadata: the identifier is hidden and the other two carry the labels given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region SimpleProcessStepDTO

    [DataContract]
    public class SimpleProcessStepDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        #region ID

        private int _id;

        /// <summary>
        /// AutoGenerateField set to false keeps the ID out of generated columns or forms, while
        /// DataMember still serializes it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;

                _id = value;
                this.OnPropertyChanged("ID");
            }
        }

        #endregion ID

        #region Name

        private string _name;

        [DataMember]
        [Display(Name = "ReferenceTag")]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal, case-sensitive comparison: changing only letter case counts as a change
                // and raises the event, while null to null does not.
                if (String.Equals(_name, value, StringComparison.Ordinal))
                    return;

                _name = value;
                this.OnPropertyChanged("Name");
            }
        }

        #endregion Name

        #region ProcessModelName

        private string _processModelName;

        [DataMember]
        [Display(Name = "ProductTrackerModel")]
        public string ProcessModelName
        {
            get { return _processModelName; }
            set
            {
                if (String.Equals(_processModelName, value, StringComparison.Ordinal))
                    return;

                _processModelName = value;
                this.OnPropertyChanged("ProcessModelName");
            }
        }

        #endregion ProcessModelName
    }

    #endregion SimpleProcessStepDTO
}
