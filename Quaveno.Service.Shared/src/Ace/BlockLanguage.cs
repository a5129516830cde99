/*
 * Holds a serializable record of an integer ID, a name and a description. Each setter returns
 * early when the new value equals the stored one, and otherwise stores it and raises the inherited
 * OnPropertyChanged with the property's name, so listeners hear only of real changes.
 */
using Ralronix.Domain.Interface;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Quaveno.Service.Shared.Ace
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, so the three public
    /// properties travel and the private backing fields do not.
    /// </summary>
    [DataContract()]
    public class BlockLanguage : DataValidatingModel, IItem
    {
        private int id_block_language;
        private string name;
        private string description;

        [DataMember()]
        public int ID
        {
            get
            {
                return this.id_block_language;
            }

            set
            {
                // Skipping an equal value stops a redundant change notification, for example when
                // ID is set to 5 while it already holds 5.
                if (this.id_block_language == value)
                    return;
                this.id_block_language = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        [DataMember()]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" counts as a
                // change and notifies, while setting null over null returns early without a
                // notification.
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                    return;
                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        [DataMember()]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                // Same rule as Name: an ordinal, case-sensitive compare, with null equal to null.
                if (string.Equals(this.description, value, StringComparison.Ordinal))
                    return;
                this.description = value;
                this.OnPropertyChanged(nameof(this.Description));
            }
        }
    }
}
