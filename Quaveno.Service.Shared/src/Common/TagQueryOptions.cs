/*
 * Extends SimpleQueryOptions with two lists of tag names used as query criteria. Both lists start
 * empty, and PropertyChanged is raised when either list object is replaced. Orders 4 and 5 place
 * the lists after any lower-ordered members in serialized output.
 */
namespace Quaveno.Service.Shared.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using PropertyChanged;

    [DataContract()]
    public class TagQueryOptions : SimpleQueryOptions, INotifyPropertyChanged
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IList<string> tagNames;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private IList<string> tagExtendedNames;

        /// <summary>
        /// DataContractSerializer does not run constructors, so after deserialization a list
        /// missing from the data stays null rather than empty.
        /// </summary>
        public TagQueryOptions()
        {
            // The fields start null and object.Equals(null, list) is false, so these assignments
            // go through the setters and raise events that nobody has subscribed to yet.
            this.TagNames = new List<string>();
            this.TagExtendedNames = new List<string>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Order = 4)]
        public IList<string> TagNames
        {
            get => tagNames;
            set
            {
                // The comparison is by reference for List<string>, so only assigning a different
                // list notifies; adding names to the current list does not.
                if (object.Equals(TagNames, value)) return;
                tagNames = value;
                RaisePropertyChanged(nameof(TagNames));
            }
        }

        [DataMember(Order = 5)]
        public IList<string> TagExtendedNames
        {
            get => tagExtendedNames;
            set
            {
                if (object.Equals(TagExtendedNames, value)) return;
                tagExtendedNames = value;
                RaisePropertyChanged(nameof(TagExtendedNames));
            }
        }

        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
