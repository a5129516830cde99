namespace Quaveno.Service.Shared.Common
{
    using System;
    using Ralronix.Domain.Common;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Quaveno.Service.Shared.Core;

    /// <summary>
    /// Item extended information.
    /// </summary>
    [DataContractAttribute]
    public class ItemInfo : DataValidatingModel, IItemInfo
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the Item ID.
        /// </summary>
        /// <value>The id.</value>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        /// <value>The name of the item.</value>
        [DataMember(Order = 2)]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [DataMember(Order = 3)]
        public virtual string Description { get; set; }

        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>The edited timestamp.</value>
        [DataMember(Order = 4)]
        public virtual DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Gets or sets the rating.
        /// </summary>
        /// <value>The rating.</value>
        [DataMember(Order = 5)]
        public float? Rating { get; set; }

        /// <summary>
        /// Gets or sets the ok flag.
        /// </summary>
        /// <value>The ok flag.</value>
        [DataMember(Order = 6)]
        public virtual bool? Ok { get; set; }

        /// <summary>
        /// Gets or sets the SubjectID.
        /// </summary>
        /// <value>The SubjectID.</value>
        [DataMember(Order = 7)]
        public int? SubjectID { get; set; }
        #endregion Public
        #region Methods
        /// <summary>
        /// Provides a string that represents the object.
        /// </summary>
        /// <returns>A string that contains the item data.</returns>
        public override string ToString()
        {
            // A null Ok prints empty; a null SubjectID also prints as empty quotes.
            return string.Format("{{ID: {0}, Ok: {1}, Name: '{2}', Description: '{3}', SubjectID: '{4}', EditedTimestamp: '{5}'}}",
                this.ID, this.Ok, this.Name, this.Description, this.SubjectID, this.EditedTimestamp);
        }
        #endregion Methods
    }
}
