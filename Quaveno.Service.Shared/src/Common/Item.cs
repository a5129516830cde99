namespace Quaveno.Service.Shared.Common
{
    using Ralronix.Domain.Interface;
    using Quaveno.Service.Shared.Core;
    using PropertyChanged;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// POI Item.
    /// </summary>
    [DataContract]
    public class Item : IItem, INotifyPropertyChanged
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the Item ID.
        /// </summary>
        /// <value>The id.</value>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        /// <value>The name of the item.</value>
        [DataMember]
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        public string Name { get; set; }
        #endregion Public
        #region Methods
        /// <summary>
        /// Provides a string that represents the object.
        /// </summary>
        /// <returns>A string that contains the item data.</returns>
        public override string ToString()
        {
            // Gives output like {ID: 7, Name: 'Park'}; a null Name prints as empty quotes.
            return string.Format("{{ID: {0}, Name: '{1}'}}", this.ID, this.Name);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        #endregion Methods
    }
}
