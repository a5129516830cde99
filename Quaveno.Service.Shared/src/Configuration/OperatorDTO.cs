/*
 * Describes an operator as a data contract: the assigned user's ID and name, the date the function
 * started, and the last-edit stamp. Every setter stores the value and calls OnPropertyChanged only
 * when the value differs. Its DataMember attributes carry no Order, unlike the notifier DTO, so
 * the data contract serializer lays members out alphabetically by name.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class OperatorDTO : DataValidatingModel, IItem
    {
        private int _ID;
        private string _Name;
        private int _UserID;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _FunctionStart;
        private DateTime _EditedTimestamp;

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Display text for the operator. UserID carries the same Operator caption but is hidden
        /// from generated UI, so this string stands in for it on screen.
        /// </summary>
        [DataMember]
        [Display(Name = "Operator", ResourceType = typeof(Strings))]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (_Name == value)
                    return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Range 1 to int.MaxValue makes the default 0 invalid, so a new operator fails validation
        /// until a user is chosen. The error text comes from the XFieldIsRequired entry in Strings.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Operator", ResourceType = typeof(Strings))]
        [Required]
        [Range(1, int.MaxValue, ErrorMessageResourceName = "XFieldIsRequired", ErrorMessageResourceType = typeof(Strings))]
        public int UserID
        {
            get { return _UserID; }
            set
            {
                if (_UserID == value)
                    return;
                _UserID = value;
                OnPropertyChanged("UserID");
            }
        }
        /// <summary>
        /// Hidden from generated UI; the EditedByName text below carries the same caption and is
        /// shown instead.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "EditedBy", ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value)
                    return;
                _EditedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (_EditedByName == value)
                    return;
                _EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }
        /// <summary>
        /// FunctionStart holds DateTime.MinValue until it is set. The equality guard compares ticks
        /// only, so a value that differs just in Kind is not stored.
        /// </summary>
        [DataMember]
        [Display(Name = "FunctionStartDate", ResourceType = typeof(Strings))]
        public DateTime FunctionStart
        {
            get { return _FunctionStart; }
            set
            {
                if (_FunctionStart == value)
                    return;
                _FunctionStart = value;
                OnPropertyChanged("FunctionStart");
            }
        }
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (_EditedTimestamp == value)
                    return;
                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
