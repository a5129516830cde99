/*
 * Holds an installation local's configuration as a serializable model that notifies listeners when
 * it changes. It has the same identity, name, description and nullable foreign-key fields as
 * InstallationLocal, but not that class's created/edited audit fields or its ToString override. It
 * adds free-text additional information, a geography location and four child collections: links,
 * variables, motors and sensors. Every property uses the same early-return setter that stores the
 * value and calls the inherited OnPropertyChanged with the property name. The collections have no
 * initializer, so each stays null until it is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    using Ralronix.Domain.Interface;

    /// <summary>
    /// Only DataMember properties are in the contract; the collection properties carry the
    /// attribute, so their contents are serialized along with the scalar fields.
    /// </summary>
    [DataContract]
    public class InstallationLocalConfiguration : DataValidatingModel, IDescribedItem
    {
		#region Properties

        #region ID
        [DataMember]
        public int ID
        {
            get { return m_ID; }
            set
            {
                if (m_ID == value) return;
                m_ID = value;
                this.OnPropertyChanged("ID");
            }
        }
        int m_ID;
        #endregion

        #region Name
        /// <summary>
        /// Required and MaxLength(50) are not checked by the setter; a null or over-long Name is
        /// stored, and only something that reads these attributes would reject it.
        /// </summary>
        [Required]
        [MaxLength(50)]
        [DataMember]
        public string Name
        {
            get { return m_Name; }
            set
            {
                // Ordinal, case-sensitive comparison where null matches only null, so going from
                // null to an empty string counts as a change.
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
                // Lifted int? equality: assigning null over null is silent, while any change
                // between null and a number, or between two numbers, notifies.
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

        #region AdditionalInformation
        /// <summary>
        /// AdditionalInformation has no MaxLength, unlike Name and Description, so these attributes
        /// place no limit on its length.
        /// </summary>
        [DataMember]
        public string AdditionalInformation
        {
            get { return m_AdditionalInformation; }
            set
            {
                if (string.Equals(m_AdditionalInformation, value)) return;
                m_AdditionalInformation = value;
                this.OnPropertyChanged("AdditionalInformation");
            }
        }
        string m_AdditionalInformation;
        #endregion

        #region Links
        /// <summary>
        /// Declared as ICollection, so callers can add and remove items, but the type promises no
        /// order or index access, unlike the IList properties below.
        /// </summary>
        [DataMember]
        public ICollection<UriLinkDTO> Links
        {
            get { return m_Links; }
            set
            {
                // The static object.Equals falls back to the collection's own Equals, which for
                // List<T> and arrays is reference identity. Adding or removing items inside the
                // current collection therefore raises no Links notification; only assigning a
                // different collection instance does.
                if (Equals(Links, value)) return;
                m_Links = value;
                this.OnPropertyChanged("Links");
            }
        }
        ICollection<UriLinkDTO> m_Links;
        #endregion

        #region GeographyLocation
        [DataMember]
        public Location GeographyLocation
        {
            get { return m_GeographyLocation; }
            set
            {
                // Equal when both are null or the same instance; otherwise the result depends on
                // whether Location overrides Equals.
                if (Equals(m_GeographyLocation, value)) return;
                m_GeographyLocation = value;
                this.OnPropertyChanged("GeographyLocation");
            }
        }
        Location m_GeographyLocation;
        #endregion

        #region Variables
        /// <summary>
        /// Typed as IList, so items keep their order and can be read by index.
        /// </summary>
        [DataMember]
        public IList<InstallationLocalVariableConfiguration> Variables
        {
            get { return m_Variables; }
            set
            {
                // Compares the getter's result, which is the field itself; replacing the list with
                // another instance notifies even if it holds the same items, while editing the
                // current list never does.
                if (Equals(Variables, value)) return;
                m_Variables = value;
                this.OnPropertyChanged("Variables");
            }
        }
        IList<InstallationLocalVariableConfiguration> m_Variables;
        #endregion

        #region Motors
        [DataMember]
        public IList<InstallationLocalMotor> Motors
        {
            get { return m_Motors; }
            set
            {
                // Same check as Variables: in-place edits to Motors bypass this setter, so they
                // raise no Motors notification.
                if (Equals(Motors, value)) return;
                m_Motors = value;
                this.OnPropertyChanged("Motors");
            }
        }
        IList<InstallationLocalMotor> m_Motors;
        #endregion

        #region Sensors
        [DataMember]
        public IList<InstallationLocalSensor> Sensors
        {
            get { return m_Sensors; }
            set
            {
                // A freshly created object has Sensors null rather than empty, so a foreach over
                // it without a null check throws NullReferenceException.
                if (Equals(Sensors, value)) return;
                m_Sensors = value;
                this.OnPropertyChanged("Sensors");
            }
        }
        IList<InstallationLocalSensor> m_Sensors;
        #endregion

		#endregion
	
    }
}
