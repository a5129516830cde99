namespace Quaveno.Service.Shared.Common
{
    using System;
    using Ralronix.Domain.Common;
    using System.Globalization;
    using System.Runtime.Serialization;
    using PropertyChanged;

    /// <summary>
    /// The location.
    /// </summary>
    public class Location : DataValidatingModel
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public float? Longitude { get; set; }

        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public float? Latitude { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the method IsValid.
        /// </summary>
        /// <value> A boolean indicating whether the method IsValid.</value>
        [IgnoreDataMember]
        public bool IsValid
        {
            // Holds only when both coordinates are set; no range check is made on their values.
            get
            {
                return Latitude != null && Longitude != null;
            }
        }
        #endregion Public Properties

        #region Methods
        /// <summary>
        /// Return the location in Well-Known Text (WKT).
        /// </summary>
        /// <returns>A string that contains the location in WKT.</returns>
        public override string ToString()
        {
            // Longitude comes first, as WKT expects x before y. The invariant culture keeps the
            // decimal point a dot in every locale, so 4.9 and 52.3 give POINT(4.9 52.3). A null
            // coordinate converts to an empty string, which gives POINT( ) or POINT(4.9 ).
            return "POINT(" + Convert.ToString(Longitude, CultureInfo.InvariantCulture) + " " + Convert.ToString(Latitude, CultureInfo.InvariantCulture) + ")";
        }
        #endregion Methods
    }
}
