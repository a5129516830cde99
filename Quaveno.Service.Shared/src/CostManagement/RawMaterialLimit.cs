using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.CostManagement
{
	/// <summary>
	///     RawMaterialLimit of model and database usage.
	/// </summary>
	/// <seealso cref="Ralronix.Domain.Common.DataValidatingModel" />
	[DataContract]
	public class RawMaterialLimit : Ralronix.Domain.Common.DataValidatingModel
	{
		#region Fields

		private int id;
		private int rawMaterialID;
		private float baselineValue;
		private float targetValue;
		private int? gradeTypeID;
		private string gradeTypeName;
		private int editedBy;
		private string editedByName;
		private DateTime editedAt;
		private int? rawMaterialTagID;
		/// <summary>
		/// New limits start as Specific and ManualEntry rather than the enums' default values;
		/// deserialization does not run field initializers, so these defaults only hold for objects
		/// built in code.
		/// </summary>
		private LimitsType limitsType = LimitsType.Specific;
		private LimitEntryType entryType = LimitEntryType.ManualEntry;

		#endregion

		#region Public Properties

		/// <summary>
		/// Unique id of RawMaterialLimit.
		/// </summary>
		[DataMember(Order = 1)]
		public int ID
		{
			get { return this.id; }
		    set
		    {
		        if (this.id == value)
		        {
		            return;
		        }

		        // The ID is stored before either notification is raised, so handlers reading
		        // IsTransient or ID see the new value.
		        this.id = value;
                // IsTransient is computed from ID and has no setter of its own, so its change is
                // announced here; removing this line leaves views bound to IsTransient stale after
                // a save assigns an ID.
                this.OnPropertyChanged(nameof(this.IsTransient));
                this.OnPropertyChanged(nameof(this.ID));
		    }
		}
        
		/// <summary>
		/// Unique id of RawMaterial.
		/// </summary>
		[Required]
		[DataMember(Order = 2, IsRequired = true)]
        public int RawMaterialID
		{
			get { return this.rawMaterialID; }
		    set
		    {
		        if (this.rawMaterialID == value)
		        {
		            return;
		        }

		        this.rawMaterialID = value;
                this.OnPropertyChanged(nameof(this.RawMaterialID));
            }
        }

		/// <summary>
		/// Baseline value of the limit.
		/// </summary>
		[Required]
		[DataMember(Order = 3, IsRequired = true)]
		public float BaselineValue
		{
			get { return this.baselineValue; }
		    set
		    {
		        // Exact float comparison: NaN never equals itself, so assigning NaN always raises
		        // a notification.
		        if (this.baselineValue == value)
		        {
		            return;
		        }

		        this.baselineValue = value;
                this.OnPropertyChanged(nameof(this.BaselineValue));
            }
        }

		/// <summary>
		/// Gets or sets the target value.
		/// </summary>
		[Required]
		[DataMember(Order = 4, IsRequired = true)]
		public float TargetValue
		{
			get { return this.targetValue; }
		    set
		    {
		        if (this.targetValue == value)
		        {
		            return;
		        }

		        this.targetValue = value;
                this.OnPropertyChanged(nameof(this.TargetValue));
            }
        }
        
		/// <summary>
		/// Unique ID of the grade this limit is for.
		/// </summary>
		[DataMember(Order = 5)]
		public int? GradeTypeID
		{
			get { return this.gradeTypeID; }
		    set
		    {
		        // The lifted comparison treats two nulls as equal, so resetting an absent grade
		        // raises nothing; null means the limit is not tied to a grade.
		        if (this.gradeTypeID == value)
		        {
		            return;
		        }

		        this.gradeTypeID = value;
                this.OnPropertyChanged(nameof(this.GradeTypeID));
            }
        }
        
		/// <summary>
		/// Name of the grade this limit is for.
		/// </summary>
		[DataMember(Order = 6)]
		public string GradeTypeName
		{
			get { return this.gradeTypeName; }
		    set
		    {
		        if (string.Equals(this.gradeTypeName, value, StringComparison.Ordinal))
		        {
		            return;
		        }

		        this.gradeTypeName = value;
                this.OnPropertyChanged(nameof(this.GradeTypeName));
            }
        }

		/// <summary>
		/// User ID of the user that inserted/updated this limit.
		/// </summary>
		[DataMember(Order = 7, IsRequired = true)]
		public int EditedBy
		{
			get { return this.editedBy; }
		    set
		    {
		        if (this.editedBy == value)
		        {
		            return;
		        }

		        this.editedBy = value;
                this.OnPropertyChanged(nameof(this.EditedBy));
            }
        }

		/// <summary>
		/// User name of the user that inserted/updated this level limit.
		/// </summary>
		[DataMember(Order = 8, IsRequired = true)]
		public string EditedByName
		{
			get { return this.editedByName; }
		    set
		    {
		        if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
		        {
		            return;
		        }

		        this.editedByName = value;
                this.OnPropertyChanged(nameof(this.EditedByName));
            }
        }

		/// <summary>
		/// Timestamp when this limit was inserted/updated.
		/// </summary>
		[DataMember(Order = 9, IsRequired = true)]
		public DateTime EditedTimestamp
		{
			get { return this.editedAt; }
		    set
		    {
		        if (this.editedAt == value)
		        {
		            return;
		        }

		        this.editedAt = value;
                this.OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }

		/// <summary>
		///     Level on which those limits are valid
		/// </summary>
		/// <value>The level enum.</value>
		[DataMember(Order = 10, IsRequired = true)]
		public LimitsType LimitsType
		{
			get { return this.limitsType; }
		    set
		    {
		        if (this.limitsType == value)
		        {
		            return;
		        }

		        this.limitsType = value;
                this.OnPropertyChanged(nameof(this.LimitsType));
            }
        }

		/// <summary>
		///     Means of getting the limits <see cref="BaselineValue"/> and <see cref="TargetValue"/>, 
		///     e.g. manually entered <see cref="LimitEntryType.ManualEntry"/>.
		/// </summary>
		/// <value>The type of the entry.</value>
		[DataMember(Order = 11, IsRequired = true)]
		public LimitEntryType EntryType
		{
			get { return this.entryType; }
		    set
		    {
		        if (this.entryType == value)
		        {
		            return;
		        }

		        this.entryType = value;
                this.OnPropertyChanged(nameof(this.EntryType));
            }                
        }

        /// <summary>
		/// Unique ID of the raw material tag this limit is for.
		/// </summary>
		[DataMember(Order = 12)]
        public int? RawMaterialTagID
        {
            get { return this.rawMaterialTagID; }
            set
            {
                // Null means the limit is not tied to a raw material tag; as with GradeTypeID, two
                // nulls compare equal.
                if (this.rawMaterialTagID == value)
                {
                    return;
                }

                this.rawMaterialTagID = value;
                this.OnPropertyChanged(nameof(this.RawMaterialTagID));
            }
        }
        #endregion

        /// <summary>
        /// Gets a value indicating whether this <see cref="RawMaterialLimit"/> is an object newly created but not yet stored in the database.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is transient; otherwise, <c>false</c>.
        /// </value>
        [IgnoreDataMember]
	    public bool IsTransient => this.ID <= 0;
	}
}
