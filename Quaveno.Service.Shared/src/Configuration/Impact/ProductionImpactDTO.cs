/*
 * Adds a required Name of at most 50 characters, labelled by "ProductionImpact", to the shared
 * fields of ImpactModelBase.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Interface;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration.Impact
{
    [DataContract]
    public class ProductionImpactDTO : ImpactModelBase, IItem
    {
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;

        #endregion

        #region Public properties

        /// <summary>
        /// Order = 1 ranks Name only among this class's own members; the data contract serializer
        /// writes base-class members such as ID and PriorityLevel first.
        /// </summary>
        [DataMember(Order = 1)]
        [Required]
        [MaxLength(50)]
        [Display(ResourceType = typeof(Strings), Name = "ProductionImpact")]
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
