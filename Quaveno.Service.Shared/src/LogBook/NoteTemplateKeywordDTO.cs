/*
 * A keyword record that also wraps another Keyword. Assigning the wrapped keyword copies its ID
 * and name into the inherited KeywordID and KeywordName, while assigning null clears only the
 * wrapped reference.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class NoteTemplateKeywordDTO : Keyword
    {
        /// <summary>
        /// Serialized as a field, so deserialization skips the setter's copy into KeywordID and
        /// KeywordName.
        /// </summary>
        [DataMember(Order = 1)]
        private Keyword _keyword;

        public Keyword Keyword
        {
            get
            {
                return this._keyword;
            }
            set
            {
                if (this._keyword != value)
                {
                    this._keyword = value;
                    this.OnPropertyChanged("Keyword");
                    
                    if (value != null)
                    {
                        KeywordID = value.ID;
                        KeywordName = value.KeywordName;
                    }
                }
            }
        }
    }
}
