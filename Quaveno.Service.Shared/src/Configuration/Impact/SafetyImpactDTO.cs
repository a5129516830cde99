/*
 * Adds a required Name of at most 50 characters, labelled by "SafetyImpact", to the shared fields
 * inherited from ImpactModelBase.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.Impact
{
    [DataContract]
    public class SafetyImpactDTO : ImpactModelBase, IItem
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        #endregion

        #region Public properties

        /// <summary>
        /// A plain Required already has AllowEmptyStrings false, so blank and whitespace-only names
        /// fail here just as they do in QualityImpactDTO.
        /// </summary>
        [DataMember(Order = 1)]
        [Required]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "SafetyImpact")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (name == value)
                    return;

                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        #endregion
    }
}
