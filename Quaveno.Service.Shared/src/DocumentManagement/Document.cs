using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.DocumentManagement
{
    /// <summary>
    /// Document DC, a domain centric container for the basic information regarding
    /// a ducment in QUAVENO
    /// </summary>
    [DataContract]
    public class Document : DataValidatingModel, IDescribedItem
    {
        /// <summary>
        /// Fields are hidden from the debugger so only the notifying properties appear when
        /// inspecting a document.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Privacy _Privacy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IdDocumentType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DocumentTypeName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<DocumentKeyword> _DocumentKeywords;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<DocumentSkill> _DocumentSkills;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<AssociatedItem> _DocumentTeams;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<AssociatedItem> _DocumentTeamMembers;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [Required]
        [DataMember(Order = 1, IsRequired = true)]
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
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Required]
        [DataMember(Order = 2, IsRequired = true)]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;

                _Name = value;
                OnPropertyChanged("Name");
            }
        }


        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [Required]
        [DataMember(Order = 3, IsRequired = true)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (string.Equals(_Description, value, StringComparison.Ordinal))
                    return;

                _Description = value;
                OnPropertyChanged("Description");
            }
        }



        /// <summary>
        /// Gets or sets the code.
        /// This will a unique and column that human user can handly
        /// and use to identigy and structure documents
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        [DataMember(Order = 4)]
        public string Code
        {
            get { return _Code; }
            set
            {
                if (string.Equals(_Code, value, StringComparison.Ordinal))
                    return;

                _Code = value;
                OnPropertyChanged("Code");
            }
        }

        /// <summary>
        /// Gets or sets the privacy.
        /// </summary>
        /// <value>
        /// The privacy.
        /// </value>
        [DataMember]
        public Privacy Privacy
        {
            get { return _Privacy; }
            set
            {
                if (_Privacy == value)
                    return;


                _Privacy = value;
                OnPropertyChanged("Privacy");
            }
        }

        /// <summary>
        /// Gets or sets the id of the type of this document
        /// </summary>
        /// <value>
        /// The ID of the document type.
        /// </value>
        [DataMember]
        [Required]
        public int IdDocumentType
        {
            get { return _IdDocumentType; }
            set
            {
                if (_IdDocumentType == value)
                    return;


                _IdDocumentType = value;
                OnPropertyChanged("IdDocumentType");
            }
        }

        /// <summary>
        /// Holds the Document Type name value.
        /// </summary>
        /// <value>
        /// Localization is handled by client.
        /// </value>
        [DataMember]
        public string DocumentTypeName
        {
            get
            {
                return _DocumentTypeName;
            }

            set
            {
                if (string.Equals(_DocumentTypeName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _DocumentTypeName = value;
                OnPropertyChanged("DocumentTypeName");
            }
        }

        /// <summary>
        /// Gets or sets the edited by.
        /// </summary>
        /// <value>
        /// The edited by.
        /// </value>
        [DataMember]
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

        /// <summary>
        /// Holds the name of the edited.
        /// </summary>
        /// <value>
        /// The name of the edited.
        /// </value>
        [DataMember]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal))
                    return;

                _EditedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>
        /// The edited timestamp.
        /// </value>
        [DataMember]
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
        /// Gets or sets the document keywords.
        /// </summary>
        /// <value>
        /// The document keywords.
        /// </value>
        [DataMember]
        public IEnumerable<DocumentKeyword> DocumentKeywords
        {
            // The collection is stored by reference, so changes made to the same instance are not
            // detected and raise no notification.
            get { return _DocumentKeywords; }
            set
            {
                // Object.Equals compares references for these collections, so assigning a
                // different collection with the same items still raises a change, while null over
                // null raises nothing.
                if (Object.Equals(DocumentKeywords, value))
                    return;


                _DocumentKeywords = value;
                OnPropertyChanged("DocumentKeywords");
            }
        }


        /// <summary>
        /// Gets or sets the document skills.
        /// </summary>
        /// <value>
        /// The document skills.
        /// </value>
        [DataMember]
        public IEnumerable<DocumentSkill> DocumentSkills
        {
            get { return _DocumentSkills; }
            set
            {
                if (Object.Equals(DocumentSkills, value))
                    return;


                _DocumentSkills = value;
                OnPropertyChanged("DocumentSkills");
            }
        }

        /// <summary>
        /// Gets or sets the document teams.
        /// </summary>
        /// <value>
        /// The document teams.
        /// </value>
        [DataMember]
        public IEnumerable<AssociatedItem> DocumentTeams
        {
            get { return _DocumentTeams; }
            set
            {
                if (Object.Equals(DocumentTeams, value))
                    return;


                _DocumentTeams = value;
                OnPropertyChanged("DocumentTeams");
            }
        }

        /// <summary>
        /// Gets or sest the document users
        /// </summary>
        [DataMember]
        public IEnumerable<AssociatedItem> DocumentTeamMembers
        {
            get { return _DocumentTeamMembers; }
            set
            {
                // As with the other collections, an in-place change to the enumerable raises no
                // notification; a new instance must be assigned.
                if (Object.Equals(DocumentTeamMembers, value))
                    return;


                _DocumentTeamMembers = value;
                OnPropertyChanged("DocumentTeamMembers");
            }
        }
    }
}
