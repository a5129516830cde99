/*
 * Holds one keyword with an ID, a KeywordID and a Name, and recomputes SpecialName from Name on
 * every read. Setters skip equal values and otherwise raise OnPropertyChanged.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Checklist keyword represents network checklist option (checklist item option) group (typically checklist item options are grouped, but not necessary)
    /// </summary>
    [DataContract]
    public class ChecklistKeyword : DataValidatingModel, IItem
    {
        private int _ID;

        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                this.OnPropertyChanged(nameof(ID));
            }
        }

        private int _KeywordID;

        [DataMember(Order = 2)]
        public int KeywordID
        {
            get { return _KeywordID; }
            set
            {
                if (_KeywordID == value)
                    return;
                _KeywordID = value;
                this.OnPropertyChanged(nameof(KeywordID));
            }
        }

        private string _Name;

        [DataMember(Order = 3)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal))
                    return;
                _Name = value;
                // SpecialName has no field of its own, so its change notice is raised here
                // whenever Name changes.
                OnPropertyChanged(nameof(SpecialName));
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember(Order = 4)]
        public string SpecialName
        {
            get
            {
                // Example: Name "Low oil level" gives "#Low#oil#level", and a null or empty Name
                // gives "#". Only space characters are replaced; tabs and other whitespace stay as
                // they are.
                var knownname = Name ?? string.Empty;
                knownname = "#" + knownname;
                knownname = knownname.Replace(" ", "#");
                return knownname;
            }
            // The empty setter gives the serializer a set accessor while discarding any incoming
            // value, because the value is always rebuilt from Name.
            private set { }
        }
    }
}
