/*
 * Holds the editable fields of an operational area as a data contract: ID, name, description and
 * an optional planning-group ID, without the creator, updater and timestamp members. Each setter
 * returns early on an equal value; otherwise it stores the value and calls OnPropertyChanged with
 * the property name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class OperationalAreaEdit : DataValidatingModel, IDescribedItem
    {
        #region Id

        int id;
        [DataMember]
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged("ID");
            }
        }

        #endregion Id

        #region Name

        /// <summary>
        /// The Required and MaxLength(50) rules match OperationalArea, so once validated, a
        /// whitespace-only name or one of 51 characters fails.
        /// </summary>
        string name;
        [Required(AllowEmptyStrings = false), MaxLength(50)]
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged("Name");
            }
        }

        #endregion Name

        #region Description

        string description;
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal))
                    return;

                description = value;
                OnPropertyChanged("Description");
            }
        }

        #endregion Description

        #region PlanningGroup

        /// <summary>
        /// Nullable, so the record can have no planning group. Setting null when the field is
        /// already null is skipped, while going from 3 to null counts as a change and notifies.
        /// </summary>
        int? idPlanningGroup;
        [DataMember]
        public int? IdPlanningGroup
        {
            get
            {
                return idPlanningGroup;
            }
            set
            {
                if (idPlanningGroup == value)
                    return;

                idPlanningGroup = value;
                OnPropertyChanged("IdPlanningGroup");
            }
        }

        #endregion PlanningGroup

    }
}
