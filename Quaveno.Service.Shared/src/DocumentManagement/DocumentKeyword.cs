using System.Diagnostics;
using System.Runtime.Serialization;
using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DocumentManagement
{
    /// <summary>
    /// A domain centric object, containing the basic info regarding the
    /// association between a keyword founf in the QUAVENO system and a document
    /// </summary>
    [DataContract]
    public class DocumentKeyword : DataValidatingModel
    {
        /// <summary>
        /// Each instance links one document to one keyword; KeywordName and EditedByName are
        /// carried alongside the IDs so the client can display them without a second lookup.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _DocumentID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _KeywordID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _KeywordName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        /// <summary>
        /// Gets or sets the id.
        /// Primary key for this entity handled by the database schema.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                // The ID is assigned by the database, so a new association keeps zero until the
                // store returns one, and setting zero again raises no notification.
                if (_ID == value)
                    return;


                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the document id.
        /// This interger is a foreign key to the document.
        /// </summary>
        /// <value>
        /// The document id.
        /// </value>
        [DataMember]
        public int DocumentID
        {
            get { return _DocumentID; }
            set
            {
                // DocumentID refers to the owning Document; nothing here checks that it matches
                // the Document whose DocumentKeywords collection contains this item.
                if (_DocumentID == value)
                    return;


                _DocumentID = value;
                OnPropertyChanged("DocumentID");
            }
        }

        /// <summary>
        /// Gets or sets the keyword id.
        /// </summary>
        /// <value>
        /// The keyword id.
        /// </value>
        [DataMember]
        public int KeywordID
        {
            get { return _KeywordID; }
            set
            {
                if (_KeywordID == value)
                    return;


                _KeywordID = value;
                OnPropertyChanged("KeywordID");
            }
        }

        /// <summary>
        /// Gets or sets the keyword name.
        /// </summary>
        /// <value>
        /// The keyword name.
        /// </value>
        [DataMember]
        public string KeywordName
        {
            get { return _KeywordName; }
            set
            {
                // Ordinal comparison means a change of case alone in the keyword name still counts
                // as a change and raises a notification.
                if (string.Equals(_KeywordName, value, StringComparison.Ordinal))
                    return;

                _KeywordName = value;
                OnPropertyChanged("KeywordName");
            }
        }

        /// <summary>
        /// Gets or sets the id of the user who edited or created
        /// this object the last time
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
        /// Gets or sets the edited name.
        /// </summary>
        /// <value>
        /// The edited name.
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
                // Equality ignores DateTime.Kind, so restamping the same instant as UTC or local
                // time raises no notification.
                if (_EditedTimestamp == value)
                    return;


                _EditedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
