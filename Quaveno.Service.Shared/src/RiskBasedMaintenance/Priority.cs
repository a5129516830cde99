/*
 * Serializable priority model that combines a name, description and factor with two day counts and
 * audit data on creation and last update. Each property stores into a private backing field and
 * calls the inherited OnPropertyChanged with its literal name only when the value changes, so
 * assigning the same value again raises nothing. The creation timestamp is a plain DateTime, while
 * the creator ID and every update field are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
   [DataContract]
   public class Priority : DataValidatingModel, IDescribedItem
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int id;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string name;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string description;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float factor;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private DateTime createdTimestamp;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private DateTime? updatedTimestamp;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int? createdBy;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string createdByName;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int? updatedBy;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string updatedByName;

      /// <summary>
      /// The day counts are floats, so fractional days such as 0.5 can be stored. Nothing here
      /// bounds them, so the setter also accepts negative values.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float daysToExecute;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float daysToStart;

      [DataMember]
      public int ID
      {
         [DebuggerStepThrough]
         get => id;
         [DebuggerStepThrough]
         set
         {
            if (id == value)
               return;

            id = value;
            OnPropertyChanged("ID");
         }
      }

      /// <summary>
      /// Validation rejects null, empty or whitespace names and any name longer than 50 characters.
      /// The setter does not enforce this.
      /// </summary>
      [DataMember, Required(AllowEmptyStrings = false), MaxLength(50)]
      public string Name
      {
         [DebuggerStepThrough]
         get => name;
         [DebuggerStepThrough]
         set
         {
            if (string.Equals(name, value, StringComparison.Ordinal))
               return;

            name = value;
            OnPropertyChanged("Name");
         }
      }

      /// <summary>
      /// Description is optional, but validation limits it to 50 characters.
      /// </summary>
      [DataMember, MaxLength(50)]
      public string Description
      {
         [DebuggerStepThrough]
         get => description;
         [DebuggerStepThrough]
         set
         {
            if (string.Equals(description, value, StringComparison.Ordinal))
               return;

            description = value;
            OnPropertyChanged("Description");
         }
      }

      [DataMember]
      public float Factor
      {
         [DebuggerStepThrough]
         get => factor;
         [DebuggerStepThrough]
         set
         {
            if (factor == value)
               return;

            factor = value;
            OnPropertyChanged("Factor");
         }
      }

      [DataMember]
      public DateTime CreatedTimestamp
      {
         [DebuggerStepThrough]
         get => createdTimestamp;
         [DebuggerStepThrough]
         set
         {
            // DateTime.Equals compares ticks and ignores Kind. Reassigning the same instant tagged
            // with another Kind stores nothing and raises no notification.
            if (DateTime.Equals(createdTimestamp, value))
               return;

            createdTimestamp = value;
            OnPropertyChanged("CreatedTimestamp");
         }
      }

      [DataMember]
      public DateTime? UpdatedTimestamp
      {
         [DebuggerStepThrough]
         get => updatedTimestamp;
         [DebuggerStepThrough]
         set
         {
            // Nullable.Equals treats null and null as equal. Setting null over a value, or a value
            // over null, stores the new value and notifies.
            if (Nullable.Equals(UpdatedTimestamp, value))
               return;

            updatedTimestamp = value;
            OnPropertyChanged("UpdatedTimestamp");
         }
      }

      [DataMember]
      public int? CreatedBy
      {
         [DebuggerStepThrough]
         get => createdBy;
         [DebuggerStepThrough]
         set
         {
            // The comparison reads CreatedBy through its getter, which returns the createdBy
            // field, so it is made against the stored value.
            if (Nullable.Equals(CreatedBy, value))
               return;

            createdBy = value;
            OnPropertyChanged("CreatedBy");
         }
      }

      [DataMember]
      public string CreatedByName
      {
         [DebuggerStepThrough]
         get => createdByName;
         [DebuggerStepThrough]
         set
         {
            // The comparison is ordinal, so null and an empty string count as different and
            // switching between them stores and notifies.
            if (string.Equals(createdByName, value, StringComparison.Ordinal))
               return;

            createdByName = value;
            OnPropertyChanged("CreatedByName");
         }
      }

      [DataMember]
      public int? UpdatedBy
      {
         [DebuggerStepThrough]
         get => updatedBy;
         [DebuggerStepThrough]
         set
         {
            if (Nullable.Equals(UpdatedBy, value))
               return;

            updatedBy = value;
            OnPropertyChanged("UpdatedBy");
         }
      }

      [DataMember]
      public string UpdatedByName
      {
         [DebuggerStepThrough]
         get => updatedByName;
         [DebuggerStepThrough]
         set
         {
            if (string.Equals(updatedByName, value, StringComparison.Ordinal))
               return;

            updatedByName = value;
            OnPropertyChanged("UpdatedByName");
         }
      }

      [DataMember]
      public float DaysToExecute
      {
         [DebuggerStepThrough]
         get => daysToExecute;
         [DebuggerStepThrough]
         set
         {
            // The float comparison is exact: assigning 2f over 2f is ignored, but NaN never equals
            // itself and notifies on every assignment.
            if (daysToExecute == value)
               return;

            daysToExecute = value;
            OnPropertyChanged("DaysToExecute");
         }
      }

      [DataMember]
      public float DaysToStart
      {
         [DebuggerStepThrough]
         get => daysToStart;
         [DebuggerStepThrough]
         set
         {
            // This uses the same exact comparison as DaysToExecute. The two day counts are
            // independent, and nothing checks how they relate to each other.
            if (daysToStart == value)
               return;

            daysToStart = value;
            OnPropertyChanged("DaysToStart");
         }
      }
   }
}
