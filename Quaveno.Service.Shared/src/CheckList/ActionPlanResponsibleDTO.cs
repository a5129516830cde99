/*
 * Describes one user assigned to an action plan, linked to the plan by ActionPlanID and to the
 * user by UserID, with the user's display name carried in UserName. Every setter ignores an equal
 * value; otherwise it stores the value and raises OnPropertyChanged with the property's name.
 */
using Ralronix.Domain.Common;
using System;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{

    /// <summary>
    /// Responsible for action plan
    /// </summary>
    [DataContract]
    public class ActionPlanResponsibleDTO : DataValidatingModel
    {
        private int _ID;

        /// <summary>
        /// With no Order given, DataContractSerializer writes these members in alphabetical order
        /// rather than declaration order.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                this.OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Holds the owning plan's ID by value; nothing here keeps it in step with
        /// ActionPlanDTO.ID.
        /// </summary>
        private int _ActionPlanID;

        [DataMember]
        public int ActionPlanID
        {
            get { return _ActionPlanID; }
            set
            {
                if (_ActionPlanID == value)
                    return;
                _ActionPlanID = value;
                this.OnPropertyChanged("ActionPlanID");
            }
        }

        private int _UserID;

        /// <summary>
        /// User identifier of responsible person in action plan
        /// </summary>
        [DataMember]
        public int UserID
        {
            get { return _UserID; }
            set
            {
                if (_UserID == value)
                    return;
                _UserID = value;
                this.OnPropertyChanged("UserID");
            }
        }

        private string _UserName;

        /// <summary>
        /// Responsible UserName from user identifier
        /// </summary>
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set
            {
                // Ordinal, case-sensitive comparison: "Anna" to "anna" notifies, null to null does
                // not.
                if (string.Equals(_UserName, value, StringComparison.Ordinal))
                    return;
                _UserName = value;
                this.OnPropertyChanged("UserName");
            }
        }

        private int _EditedBy;

        [DataMember]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }

        private string _EditedByName;

        [DataMember]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal))
                    return;
                _EditedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }

        private DateTime _EditedTimestamp;

        /// <summary>
        /// Information field: Date and time of the edit
        /// </summary>
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }

        /// <summary>
        /// Returns UserName for display. The text is null when no name has been set, and two
        /// responsibles with the same name print identically.
        /// </summary>
        public override string ToString()
        {
            return UserName;
        }
    }
}
