namespace Quaveno.Service.Shared.DataAnalysis
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines a customer area with sub areas and tag lists.
    /// </summary>
    [DataContract]
    public class CustomerAreaTagList
    {
        /// <summary>
        /// Gets or sets the customer process identifier.
        /// </summary>
        /// <value>The customer process identifier.</value>
        [DataMember]
        public int CustomerProcessID { get; set; }

        /// <summary>
        /// Gets or sets the customer process name.
        /// </summary>
        /// <value>The customer process.</value>
        [DataMember]
        public string CustomerProcess { get; set; }

        /// <summary>
        /// Gets or sets the customer area identifier.
        /// </summary>
        /// <value>The customer area identifier.</value>
        [DataMember]
        public int CustomerAreaID { get; set; }

        /// <summary>
        /// Gets or sets the customer area name.
        /// </summary>
        /// <value>The customer area.</value>
        [DataMember]
        public string CustomerArea { get; set; }

        /// <summary>
        /// Gets or sets the sub area identifier.
        /// </summary>
        /// <value>The sub area identifier.</value>
        [DataMember]
        public int SubAreaID { get; set; }

        /// <summary>
        /// Gets or sets the name of the sub area.
        /// </summary>
        /// <value>The name of the sub area.</value>
        [DataMember]
        public string SubArea { get; set; }

        /// <summary>
        /// Gets or sets the tag list identifier.
        /// </summary>
        /// <value>The tag list identifier.</value>
        [DataMember]
        public int TagListID { get; set; }

        /// <summary>
        /// Gets or sets the name of the tag list.
        /// </summary>
        /// <value>The name of the tag list.</value>
        [DataMember]
        public string TagList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is editable.
        /// </summary>
        /// <value><c>true</c> if this instance is editable; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsEditable { get; set; }
    }
}
