/*
 * Adds a Name that is required, non-blank and at most 50 characters, labelled by "QualityImpact",
 * to the shared ImpactModelBase fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.Impact
{
    [DataContract]
    public class QualityImpactDTO : ImpactModelBase, IItem
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        #endregion

        #region Public properties

        [DataMember(Order = 1)]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(Strings), Name = "QualityImpact")]
        [MaxLength(50)]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Ordinal comparison behaves like the string == used by the other impact DTOs, so
                // a case-only change still notifies.
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        #endregion
    }
}
