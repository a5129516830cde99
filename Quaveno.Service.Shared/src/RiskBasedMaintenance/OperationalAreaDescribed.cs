/*
 * Carries only an ID, a name and a description for data-contract serialization. Each setter stores
 * the value and calls OnPropertyChanged with the property name only when the value differs.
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
    public class OperationalAreaDescribed : DataValidatingModel, IDescribedItem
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
        /// Unlike Name in OperationalArea and OperationalAreaEdit, this Name has no Required or
        /// MaxLength attribute, so null, empty text or text over 50 characters all pass attribute
        /// validation.
        /// </summary>
        string name;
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

    }
}
