using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Defines the country
    /// </summary>
    public class Country
    {
        /// <summary>
        /// Unlike CountryDTO, this class raises no change notifications and carries no data
        /// contract attributes.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>CountryDTO name.</value>
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the edited ID ,  user id.
        /// </summary>
        /// <value>The edited ID .</value>
        public int EditedBy { get; set; }

        /// <summary>
        /// Gets or sets the name of the edited by.
        /// </summary>
        /// <value>The name of the edited by.</value>
        public string EditedByName { get; set; }
        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>The time it was last edited.</value>
        public DateTime EditedTimestamp { get; set; }

        #region Cast
        /// <summary>
        /// Maps null to null. Only ID and Name are copied, so EditedBy, EditedByName and
        /// EditedTimestamp are lost, and Location stays null on the new object.
        /// </summary>
        public static implicit operator CountryDTO(Country country)
        {
            if (country == null)
                return null;
            return new CountryDTO
            {
                ID = country.ID,
                Name = country.Name
            };
        }

        /// <summary>
        /// Maps null to null and copies every shared field, so converting from a DTO and back keeps
        /// only ID and Name.
        /// </summary>
        public static implicit operator Country(CountryDTO country)
        {
            if (country == null)
                return null;
            return new Country
            {
                ID = country.ID,
                Name = country.Name,
                EditedBy = country.EditedBy,
                EditedByName = country.EditedByName,
                EditedTimestamp = country.EditedTimestamp
            };
        }
        #endregion
    }
}
