using System.ComponentModel;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	/// <summary>
	/// Generic class to use with Data expecting a OnOffTag
	/// </summary>
	[DataContract]
	public abstract class OnOffTagObject : PropertyChangedBaseObject<OnOffTag>
	{
        /// <summary>
        /// To be shown as a tool tip
        /// </summary>
        /// <return>Name of the Tag by default</return>
        [IgnoreDataMember]
        public override object ToolTip { get { return Data == null ? "(null)" : Data.Name; } }

		/// <summary>
		/// Handles the <see cref="Data"/> changed event.
		/// </summary>
		protected override void OnDataChanged()
		{
			// The base runs first; a new Data object is then treated as a Value change, so
			// listeners refresh without waiting for a property event.
			base.OnDataChanged();
			OnDataPropertyChanged(Data, new PropertyChangedEventArgs("Value"));
		}

		/// <summary>
		/// Handles the <see cref="INotifyPropertyChanged.PropertyChanged"/> event of <see cref="Data"/>
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnDataPropertyChanged(sender, e);
			// Only a "Value" property change on the data reaches OnDataValueChanged; other names
			// stop at the base handler.
			if (e.PropertyName == "Value")
				OnDataValueChanged();
		}

		/// <summary>
		/// Handles when the value of <see cref="Data"/> changes.
		/// </summary>
		protected virtual void OnDataValueChanged()
		{ }
	}
}
