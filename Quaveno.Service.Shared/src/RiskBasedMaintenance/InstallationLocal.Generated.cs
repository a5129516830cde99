/*
 * Holds one installation local's flat record as a serializable model that notifies listeners when
 * it changes: identity, name and description, nullable foreign-key IDs with some display names
 * beside them, a geography location and created/edited audit fields. Every property follows one
 * pattern. A private m_ backing field is returned by the getter. The setter returns early when the
 * new value equals the stored one, and otherwise stores it and calls the inherited
 * OnPropertyChanged with the property's name. ToString joins Name and Description for display.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    using Ralronix.Domain.Interface;

    /// <summary>
    /// DataContract makes serialization opt-in: a property without DataMember is left out of the
    /// contract, so a property added here needs that attribute to be serialized with the object.
    /// </summary>
    [DataContract]
    public class InstallationLocal : DataValidatingModel, IDescribedItem
    {
		#region Properties

        #region ID
        /// <summary>
        /// ID is a non-nullable int, so a new instance starts at 0, and assigning 0 to it raises no
        /// notification because the setter sees no change.
        /// </summary>
        [DataMember]
        public int ID
        {
            get { return m_ID; }
            set
            {
                // The equality check stops listeners from being notified when a binding writes
                // back the value already stored; without it every assignment would raise a change.
                if (m_ID == value) return;
                m_ID = value;
                // The name is passed as a string literal, so renaming the property without
                // changing this string leaves listeners watching a name that never changes.
                this.OnPropertyChanged("ID");
            }
        }
        int m_ID;
        #endregion

        #region Name
        /// <summary>
        /// Required and MaxLength(50) are metadata only as far as this class goes: the setter below
        /// stores null or a 60-character string without complaint, and the limits apply only where
        /// something reads these attributes.
        /// </summary>
        [Required]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get { return m_Name; }
            set
            {
                // The static string.Equals is ordinal and case-sensitive, and null equals only
                // null: changing "Pump" to "pump" raises a notification, as does changing null to
                // an empty string.
                if (string.Equals(m_Name, value)) return;
                m_Name = value;
                this.OnPropertyChanged("Name");
            }
        }
        string m_Name;
        #endregion

        #region Description
        [MaxLength(50)]
        [DataMember]
        public string Description
        {
            get { return m_Description; }
            set
            {
                if (string.Equals(m_Description, value)) return;
                m_Description = value;
                this.OnPropertyChanged("Description");
            }
        }
        string m_Description;
        #endregion

        #region InstallationLocalStatusID
        [DataMember]
        public int? InstallationLocalStatusID
        {
            get { return m_InstallationLocalStatusID; }
            set
            {
                // Comparison of two int? values is lifted: null == null is true and null == 5 is
                // false, so clearing an already-null ID is silent while clearing a set one
                // notifies.
                if (InstallationLocalStatusID == value) return;
                m_InstallationLocalStatusID = value;
                this.OnPropertyChanged("InstallationLocalStatusID");
            }
        }
        int? m_InstallationLocalStatusID;
        #endregion

        #region ObjectTypeID
        [DataMember]
        public int? ObjectTypeID
        {
            get { return m_ObjectTypeID; }
            set
            {
                if (ObjectTypeID == value) return;
                m_ObjectTypeID = value;
                this.OnPropertyChanged("ObjectTypeID");
            }
        }
        int? m_ObjectTypeID;
        #endregion

        #region ObjectTypeName
        /// <summary>
        /// ObjectTypeName sits beside ObjectTypeID but is a separate value: setting the ID neither
        /// fills in nor clears the name, and the same holds for LocationID and Location and for the
        /// CreatedBy and EditedBy name pairs.
        /// </summary>
        [DataMember]
        public string ObjectTypeName
        {
            get { return m_ObjectTypeName; }
            set
            {
                if (string.Equals(m_ObjectTypeName, value)) return;
                m_ObjectTypeName = value;
                this.OnPropertyChanged("ObjectTypeName");
            }
        }
        string m_ObjectTypeName;
        #endregion

        #region LocationID
        [DataMember]
        public int? LocationID
        {
            get { return m_LocationID; }
            set
            {
                if (LocationID == value) return;
                m_LocationID = value;
                this.OnPropertyChanged("LocationID");
            }
        }
        int? m_LocationID;
        #endregion

        #region Location
        [DataMember]
        public string Location
        {
            get { return m_Location; }
            set
            {
                if (string.Equals(m_Location, value)) return;
                m_Location = value;
                this.OnPropertyChanged("Location");
            }
        }
        string m_Location;
        #endregion

        #region OperationalAreaID
        [DataMember]
        public int? OperationalAreaID
        {
            get { return m_OperationalAreaID; }
            set
            {
                if (OperationalAreaID == value) return;
                m_OperationalAreaID = value;
                this.OnPropertyChanged("OperationalAreaID");
            }
        }
        int? m_OperationalAreaID;
        #endregion

        #region CriticalityID
        [DataMember]
        public int? CriticalityID
        {
            get { return m_CriticalityID; }
            set
            {
                if (CriticalityID == value) return;
                m_CriticalityID = value;
                this.OnPropertyChanged("CriticalityID");
            }
        }
        int? m_CriticalityID;
        #endregion

        #region CatalogID
        [DataMember]
        public int? CatalogID
        {
            get { return m_CatalogID; }
            set
            {
                if (CatalogID == value) return;
                m_CatalogID = value;
                this.OnPropertyChanged("CatalogID");
            }
        }
        int? m_CatalogID;
        #endregion

        #region CategoryID
        [DataMember]
        public int? CategoryID
        {
            get { return m_CategoryID; }
            set
            {
                if (CategoryID == value) return;
                m_CategoryID = value;
                this.OnPropertyChanged("CategoryID");
            }
        }
        int? m_CategoryID;
        #endregion

        #region HierarchicalStructureID
        [DataMember]
        public int? HierarchicalStructureID
        {
            get { return m_HierarchicalStructureID; }
            set
            {
                if (HierarchicalStructureID == value) return;
                m_HierarchicalStructureID = value;
                this.OnPropertyChanged("HierarchicalStructureID");
            }
        }
        int? m_HierarchicalStructureID;
        #endregion

        #region SuperiorInstallationLocalID
        [DataMember]
        public int? SuperiorInstallationLocalID
        {
            get { return m_SuperiorInstallationLocalID; }
            set
            {
                if (SuperiorInstallationLocalID == value) return;
                m_SuperiorInstallationLocalID = value;
                this.OnPropertyChanged("SuperiorInstallationLocalID");
            }
        }
        int? m_SuperiorInstallationLocalID;
        #endregion

        #region GeographyLocation
        [DataMember]
        public Location GeographyLocation
        {
            get { return m_GeographyLocation; }
            set
            {
                // The static object.Equals returns true when both are null or the same instance,
                // and false when only one is null. Otherwise it defers to Location's Equals, so if
                // that type does not override Equals, a new instance with identical contents still
                // counts as a change.
                if (Equals(m_GeographyLocation, value)) return;
                m_GeographyLocation = value;
                this.OnPropertyChanged("GeographyLocation");
            }
        }
        Location m_GeographyLocation;
        #endregion

        #region CreatedBy
        [DataMember]
        public int? CreatedBy
        {
            get { return m_CreatedBy; }
            set
            {
                if (CreatedBy == value) return;
                m_CreatedBy = value;
                this.OnPropertyChanged("CreatedBy");
            }
        }
        int? m_CreatedBy;
        #endregion

        #region CreatedByName
        [DataMember]
        public string CreatedByName
        {
            get { return m_CreatedByName; }
            set
            {
                if (string.Equals(m_CreatedByName, value)) return;
                m_CreatedByName = value;
                this.OnPropertyChanged("CreatedByName");
            }
        }
        string m_CreatedByName;
        #endregion

        #region CreatedTimestamp
        /// <summary>
        /// A non-nullable DateTime, so an object that never had it set holds DateTime.MinValue
        /// rather than null, unlike EditedTimestamp.
        /// </summary>
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return m_CreatedTimestamp; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so replacing a Local
                // value with a Utc value of the same ticks is treated as no change and raises
                // nothing; EditedTimestamp's lifted comparison below behaves the same once both
                // sides are non-null.
                if (m_CreatedTimestamp == value) return;
                m_CreatedTimestamp = value;
                this.OnPropertyChanged("CreatedTimestamp");
            }
        }
        DateTime m_CreatedTimestamp;
        #endregion

        #region EditedBy
        [DataMember]
        public int? EditedBy
        {
            get { return m_EditedBy; }
            set
            {
                if (EditedBy == value) return;
                m_EditedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        int? m_EditedBy;
        #endregion

        #region EditedByName
        [DataMember]
        public string EditedByName
        {
            get { return m_EditedByName; }
            set
            {
                if (string.Equals(m_EditedByName, value)) return;
                m_EditedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }
        string m_EditedByName;
        #endregion

        #region EditedTimestamp
        [DataMember]
        public DateTime? EditedTimestamp
        {
            get { return m_EditedTimestamp; }
            set
            {
                if (EditedTimestamp == value) return;
                m_EditedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
        DateTime? m_EditedTimestamp;
        #endregion

		#endregion
	
        /// <summary>
        /// Concatenation treats null as empty: Name "Pump A" with a null Description gives "Pump A
        /// " with a trailing space, and both null gives a single space.
        /// </summary>
        public override string ToString()
        {
            return Name + " " + Description;
        }
    }
}
