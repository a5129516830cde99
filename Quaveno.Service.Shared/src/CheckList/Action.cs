/*
 * Two serializable records built on DataValidatingModel. The first carries an ID, a name, a
 * description and last-edit details. The second links an action plan ID to an action ID, with a
 * text and the same edit details. Every property keeps a private backing field. Its setter returns
 * when the new value equals the stored one; otherwise it stores the value and calls
 * OnPropertyChanged with the property's name, so listeners get one notification per real change.
 * The two classes share no state and need no call order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.CheckList
{
	/// <summary>
	/// The DataMember Order values 1 to 6 fix the element order DataContractSerializer writes and
	/// expects, so renumbering them changes the serialized form. Name and Description carry
	/// Required(AllowEmptyStrings = false), which rejects null, empty and whitespace-only text, and
	/// MaxLength limits of 50 and 250 characters. These rules take effect only when a validator
	/// reads the attributes.
	/// </summary>
	[DataContract]
	public class ActionDTO : DataValidatingModel, IItem, Quaveno.Service.Shared.Common.IEntity, Quaveno.Service.Shared.Common.IEntity<int>, IName, Quaveno.Service.Shared.Common.IDescribedItem
	{
		#region Private fields

		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from the debugger's variable views, so
		/// only the properties show and no value appears twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string description;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int editedBy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string editedByName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;

		#endregion


		#region Public properties

		/// <summary>
		/// Gets or sets the ID.
		/// </summary>
		[DataMember(Order = 1)]
		public int ID
		{
			get { return id; }
			set
			{
				// Skipping equal values keeps OnPropertyChanged silent on a repeated assignment;
				// for example, setting 5 over a stored 5 raises nothing.
				if(id == value)
					return;
				id = value;
				OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		[Required(AllowEmptyStrings = false)]
		[MaxLength(50)]
		[DataMember(Order = 2)]
		public string Name
		{
			get { return name; }
			set
			{
				// The ordinal comparison is case-sensitive and culture-free: replacing "Pump" with
				// "pump" stores the new text and raises a change, while null over null returns
				// early.
				if(string.Equals(name, value, StringComparison.Ordinal))
					return;
				name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		[Required(AllowEmptyStrings = false)]
		[MaxLength(250)]
		[DataMember(Order = 3)]
		public string Description
		{
			get { return description; }
			set
			{
				if(string.Equals(description, value, StringComparison.Ordinal))
					return;
				description = value;
				OnPropertyChanged("Description");
			}
		}

		/// <summary>
		/// Gets or sets the EditedBy.
		/// </summary>
		[DataMember(Order = 4)]
		public int EditedBy
		{
			get { return editedBy; }
			set
			{
				if(editedBy == value)
					return;
				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		/// <summary>
		/// Gets or sets the EditedByName.
		/// </summary>
		[DataMember(Order = 5)]
		public string EditedByName
		{
			get { return editedByName; }
			set
			{
				if(string.Equals(editedByName, value, StringComparison.Ordinal))
					return;
				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		/// <summary>
		/// Gets or sets the EditedTimestamp.
		/// </summary>
		[DataMember(Order = 6)]
		public DateTime EditedTimestamp
		{
			get { return editedTimestamp; }
			set
			{
				// DateTime equality compares ticks only, not Kind. A value with the same ticks but
				// a different Kind counts as unchanged, so the stored Kind stays as it was and no
				// event fires.
				if(editedTimestamp == value)
					return;
				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}

		#endregion Public properties
	}

	/// <summary>
	/// These DataMember attributes have no Order, so DataContractSerializer writes the members
	/// alphabetically after any base-class members. No validation attributes are present, so any
	/// string length passes.
	/// </summary>
	[DataContract]
	public class ActionPlanActionDTO : DataValidatingModel
	{
        #region Private fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int actionPlanID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int actionID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string action;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
        #endregion


        #region Public properties

        [DataMember]
        public int ID
        {
            get { return id; }
            set
            {
                if (id == value)
                    return;
                id = value;
                OnPropertyChanged("ID");
            }
        }

        [DataMember]
        public int ActionPlanID
        {
            get { return actionPlanID; }
            set
            {
                if (actionPlanID == value)
                    return;
                actionPlanID = value;
                OnPropertyChanged("ActionPlanID");
            }
        }

        [DataMember]
        public int ActionID
        {
            get { return actionID; }
            set
            {
                if (actionID == value)
                    return;
                actionID = value;
                OnPropertyChanged("ActionID");
            }
        }

        [DataMember]
        public string Action
        {
            get { return action; }
            set
            {
                if (string.Equals(action, value, StringComparison.Ordinal))
                    return;
                action = value;
                OnPropertyChanged("Action");
            }
        }

        [DataMember]
        public int EditedBy
        {
            get { return editedBy; }
            set
            {
                if (editedBy == value)
                    return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        [DataMember]
        public string EditedByName
        {
            get { return editedByName; }
            set
            {
                if (string.Equals(editedByName, value, StringComparison.Ordinal))
                    return;
                editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return editedTimestamp; }
            set
            {
                if (editedTimestamp == value)
                    return;
                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
        #endregion Public properties
    }
}
