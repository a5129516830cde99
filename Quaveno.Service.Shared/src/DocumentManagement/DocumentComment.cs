using System.Diagnostics;
using System.Runtime.Serialization;
using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DocumentManagement
{
    /// <summary>
    /// Document comment
    /// </summary>
    [DataContract]
    public class DocumentComment : DataValidatingModel
    {
        /// <summary>
        /// Members use orders 1, 3, 4 and 5; order 2 is absent, and the serializer only uses these
        /// numbers for ordering, so the gap has no effect on the wire.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;
        /// <summary>
        /// SubjectID is nullable, so null is a valid value distinct from zero and compares equal
        /// only to another null in the setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _SubjectID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Content;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [DataMember(Order = 1)]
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
        /// Gets or sets the subject id.
        /// </summary>
        /// <value>
        /// The subject id.
        /// </value>
        [DataMember(Order = 3)]
        public int? SubjectID
        {
            get { return _SubjectID; }
            set
            {
                if (_SubjectID == value)
                    return;

                _SubjectID = value;
                OnPropertyChanged("SubjectID");
            }
        }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>
        /// The content.
        /// </value>
        [DataMember(Order = 4)]
        public string Content
        {
            get { return _Content; }
            set
            {
                if (string.Equals(_Content, value, StringComparison.Ordinal))
                    return;

                _Content = value;
                OnPropertyChanged("Content");
            }
        }

        /// <summary>
        /// Gets or sets the id of the user who edited this object last
        /// </summary>
        /// <value>
        /// The edited by.
        /// </value>
        [DataMember(Order = 5)]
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
        /// Formats this instance as string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null Content prints as empty quotes, for example "ID: 5, Content: ''".
            return string.Format("ID: {0}, Content: '{1}'", ID, Content);
        }
    }
}
