/*
 * Describes a user directory with its creator, last editor, visibility flags, and the teams and
 * members attached to it, and decides through CanEdit whether a given user may edit it. CanEdit
 * combines four checks: the caller is the creator, the TeamMemberValidator accepts the caller
 * against TeamMembers, the TeamValidator accepts Teams, or the directory is public. The two
 * validators are plain properties without [DataMember], so they are never serialized. They are
 * created on construction and created again before deserialization fills the data members. All
 * other setters store and notify only when the value differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class UserDirectory : DataValidatingModel, IUserDirectoryContent
    {
        /// <summary>
        /// These can be replaced through the properties below. CanEdit calls them without a null
        /// check, so neither may be null when it runs.
        /// </summary>
        private ITeamMemberValidator m_TeamMemberValidator = new TeamMemberValidator();
        private ITeamValidator m_TeamValidator = new TeamValidator();
        private int m_ID;
        private int? m_DirectoryID;
        private string m_Name;
        private int m_EditedBy;
        private string m_EditedByName;
        private DateTime m_EditedTimestamp;
        private string m_CreatedByName;
        private bool m_IsPublic;
        private bool m_IsDefaultDirectory;
        /// <summary>
        /// Both start as empty lists, so a directory built with new passes the validators an empty
        /// sequence instead of null.
        /// </summary>
        private IEnumerable<AssociatedTeam> m_Teams = new List<AssociatedTeam>();
        private IEnumerable<AssociatedMember> m_TeamMembers = new List<AssociatedMember>();
        private int m_CreatedBy;

        public ITeamMemberValidator TeamMemberValidator
        {
            get => m_TeamMemberValidator;
            set
            {
                if (Equals(m_TeamMemberValidator, value))
                    return;
                m_TeamMemberValidator = value;
                OnPropertyChanged( "TeamMemberValidator" );
            }
        }

        public ITeamValidator TeamValidator
        {
            get => m_TeamValidator;
            set
            {
                if (Equals(m_TeamValidator, value))
                    return;
                m_TeamValidator = value;
                OnPropertyChanged( "TeamValidator" );
            }
        }

        /// <summary>
        /// These DataMembers have no Order, so DataContractSerializer writes them alphabetically by
        /// name rather than in declared order.
        /// </summary>
        [DataMember]
        public int ID
        {
            get => m_ID;
            set
            {
                if (m_ID == value)
                    return;
                m_ID = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        [Display(ResourceType=typeof(Strings), Name="Directory")]
        public int? DirectoryID
        {
            get => m_DirectoryID;
            set
            {
                if (DirectoryID == value)
                    return;
                m_DirectoryID = value;
                OnPropertyChanged("DirectoryID");
            }
        }
        
        /// <summary>
        /// Required with AllowEmptyStrings false rejects null, empty and whitespace-only names, and
        /// MaxLength(50) caps the name at 50 characters.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings=false)]
        [Display(ResourceType=typeof(Strings), Name="Directory")]
        [MaxLength(50)]
        public string Name
        {
            get => m_Name;
            set
            {
                if (string.Equals(m_Name, value, StringComparison.Ordinal))
                    return;
                m_Name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public int EditedBy
        {
            get => m_EditedBy;
            set
            {
                if (m_EditedBy == value)
                    return;
                m_EditedBy = value;
                OnPropertyChanged( "EditedBy" );
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedBy")]
        public string EditedByName
        {
            get => m_EditedByName;
            set
            {
                if (string.Equals(m_EditedByName, value, StringComparison.Ordinal))
                    return;
                m_EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp
        {
            get => m_EditedTimestamp;
            set
            {
                if (DateTime.Equals(m_EditedTimestamp,value))
                    return;
                m_EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "CreatedBy")]
        public string CreatedByName
        {
            get => m_CreatedByName;
            set
            {
                if (string.Equals(m_CreatedByName, value, StringComparison.Ordinal))
                    return;
                m_CreatedByName = value;
                OnPropertyChanged("CreatedByName");
            }
        }
        
        [DataMember]
        public bool IsPublic
        {
            get => m_IsPublic;
            set
            {
                if (m_IsPublic == value)
                    return;
                m_IsPublic = value;
                OnPropertyChanged("IsPublic");
            }
        }
        
        [DataMember]
        public bool IsDefaultDirectory
        {
            get => m_IsDefaultDirectory;
            set
            {
                if (m_IsDefaultDirectory == value)
                    return;
                m_IsDefaultDirectory = value;
                OnPropertyChanged("IsDefaultDirectory");
            }
        }
        
        [DataMember]
        public IEnumerable<AssociatedTeam> Teams
        {
            get => m_Teams;
            set
            {
                // The guard uses object.Equals on the sequences, which for List<T> is reference
                // identity. Assigning a new list with the same items still counts as a change and
                // notifies, while adding to the current list raises nothing.
                if (Equals(Teams, value))
                    return;
                m_Teams = value;
                OnPropertyChanged( "Teams" );
            }
        }

        [DataMember]
        public IEnumerable<AssociatedMember> TeamMembers
        {
            get => m_TeamMembers;
            set
            {
                if (Equals(TeamMembers, value))
                    return;
                m_TeamMembers = value;
                OnPropertyChanged( "TeamMembers" );
            }
        }

        [DataMember]
        public int CreatedBy
        {
            get => m_CreatedBy;
            set
            {
                if (m_CreatedBy == value)
                    return;
                m_CreatedBy = value;
                OnPropertyChanged( "CreatedBy" );
            }
        }

        /// <summary>
        /// This runs before members are read. The serializer builds the object without running
        /// field initializers, so without this method the validators would stay null and CanEdit
        /// would throw a NullReferenceException.
        /// </summary>
        [OnDeserializing]
        private void InitializeValidators(StreamingContext context)
        {
            m_TeamMemberValidator = new TeamMemberValidator();
            m_TeamValidator = new TeamValidator();
        }

        /// <summary>
        /// Returns true when any of the four checks holds. Each check is computed into a local
        /// first, so both validators are called even when the caller is the creator or the
        /// directory is public.
        /// </summary>
        public bool CanEdit(int externalUserID)
        {
            var isCreator = CreatedBy == externalUserID;

            var isTeamMember = TeamMemberValidator.CanEdit(TeamMembers, externalUserID);
            // TeamValidator receives only Teams and not externalUserID, so its answer is the same
            // for every caller of this directory.
            var isInTeam = TeamValidator.CanEdit(Teams);
            var isMember = isTeamMember ||
                           isInTeam;

            var isPublic = IsPublic;

            // For example, with CreatedBy 7 and externalUserID 12 on a non-public directory, the
            // result is true only if one of the validators accepts. With IsPublic true, the result
            // is true for any ID.
            return isCreator ||
                   isMember ||
                   isPublic;
        }
    }
}
