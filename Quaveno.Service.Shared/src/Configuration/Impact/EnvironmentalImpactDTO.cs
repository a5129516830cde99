/*
 * Adds a required Name of at most 50 characters, labelled by the "EnvironmentalImpact" key, to the
 * ID, priority level and edit fields from ImpactModelBase.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.Impact
{
    [DataContract]
    public class EnvironmentalImpactDTO : ImpactModelBase, IItem
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        #endregion

        #region Public properties

        [DataMember(Order = 1)]
        [Required]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "EnvironmentalImpact")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // String == is an ordinal, case-sensitive comparison, the same test
                // QualityImpactDTO writes as string.Equals with Ordinal.
                if (name == value)
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        #endregion
    }
}
