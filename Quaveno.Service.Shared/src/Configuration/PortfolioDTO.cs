/*
 * Describes a portfolio as a data contract: a name, an optional manager given as an ID plus
 * display text, a description, a perspective and the last-edit stamp. Each setter stores the value
 * and calls OnPropertyChanged only when it differs. The Required and MaxLength attributes mark
 * which inputs pass validation. DataMember carries no Order here, so the data contract serializer
 * writes members alphabetically.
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
    public class PortfolioDTO : DataValidatingModel, IDescribedItem
    {
        private int _ID;
        private string _Name;
        private int? _PortfolioManagerID;
        private string _PortfolioManager;
        private string _Description;
        private int _EditedBy;
        private string _EditedByName;
        private DateTime _EditedTimestamp;
        private PortfolioPerspective _Perspective;

        /// <summary>
        /// ID has no Display attribute, unlike the IDs in the notifier and operator DTOs, so it is
        /// not hidden from generated UI.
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
                OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// AllowEmptyStrings false rejects null, empty and whitespace-only names. MaxLength 50 is
        /// tighter than the 200 used for locations, so longer names fail validation.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = "BusinessProcess", ResourceType = typeof(Strings))]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Strings compare by content, so assigning a new but equal string raises nothing.
                if (_Name == value)
                    return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Null means no manager is assigned. The ID and the PortfolioManager text share the
        /// Manager caption.
        /// </summary>
        [DataMember]
        [Display(Name = "Manager", ResourceType = typeof(Strings))]
        public int? PortfolioManagerID
        {
            get { return _PortfolioManagerID; }
            set
            {
                if (_PortfolioManagerID == value)
                    return;
                _PortfolioManagerID = value;
                OnPropertyChanged("PortfolioManagerID");
            }
        }
        [DataMember]
        [Display(Name = "Manager", ResourceType = typeof(Strings))]
        public string PortfolioManager
        {
            get { return _PortfolioManager; }
            set
            {
                if (_PortfolioManager == value)
                    return;
                _PortfolioManager = value;
                OnPropertyChanged("PortfolioManager");
            }
        }
        /// <summary>
        /// Optional, since it has no Required attribute, but text longer than 2000 characters fails
        /// validation.
        /// </summary>
        [DataMember]
        [Display(Name = "Description", ResourceType = typeof(Strings))]
        [MaxLength(2000)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (_Description == value)
                    return;
                _Description = value;
                OnPropertyChanged("Description");
            }
        }
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(Strings))]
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
        /// DateTime == ignores Kind, so an assignment that differs only in Kind keeps the old value
        /// and sends no notification.
        /// </summary>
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
        /// <summary>
        /// The guard uses PortfolioPerspective's == operator, and the property holds that type's
        /// default value until it is set.
        /// </summary>
        [DataMember]
        [Display(Name = "Perspective", ResourceType = typeof(Strings))]
        public PortfolioPerspective Perspective
        {
            get { return _Perspective; }
            set
            {
                if (_Perspective == value)
                    return;
                _Perspective = value;
                OnPropertyChanged("Perspective");
            }
        }
    }
}
