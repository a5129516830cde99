/*
 * Holds a password hash and its salt as two validated, change-notifying strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Wrapper Class for serialization purposes.
    /// </summary>
    [DataContract]
    public class UserPasswordDTO : DataValidatingModel
    {
        #region private Members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _hash;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _salt;
        #endregion
        /// <summary>
        /// Without an Order, DataContractSerializer writes members alphabetically, so Hash comes
        /// before Salt. Neither member is IsRequired, so a missing element deserializes as null and
        /// only validation, which rejects null, empty or whitespace values, catches it.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public String Hash
        {
            get { return _hash; }
            set
            {
                // Ordinal comparison keeps the exact characters, so even a change in case is
                // stored and notified.
                if (string.Equals(_hash, value, StringComparison.Ordinal))
                    return;

                _hash = value;
                OnPropertyChanged(nameof(Hash));
            }
        }

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        public String Salt
        {
            get { return _salt; }
            set
            {
                if (string.Equals(_salt, value, StringComparison.Ordinal))
                    return;

                _salt = value;
                OnPropertyChanged(nameof(Salt));
            }
        }
    }
}
