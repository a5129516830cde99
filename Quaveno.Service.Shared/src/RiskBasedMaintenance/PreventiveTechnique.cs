/*
 * Serializable model of a preventive technique: its name, description and factor, plus audit
 * fields for who created and last updated it and when. Every property keeps a private backing
 * field. Its setter calls the inherited OnPropertyChanged with the literal property name only when
 * the value actually changed, so assigning the same value again raises nothing. The creation
 * timestamp is a plain DateTime, while the creator ID and every update field are nullable, so a
 * record that was never updated can carry null in all of them.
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
   public class PreventiveTechnique : DataValidatingModel, IDescribedItem
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int id;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string name;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string description;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float factor;

      /// <summary>
      /// The creator ID is nullable, but the creation timestamp is not. If that timestamp is never
      /// set, it keeps DateTime.MinValue.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int? createdBy;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string createdByName;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private DateTime createdTimestamp;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int? updatedBy;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string updatedByName;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private DateTime? updatedTimestamp;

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
      /// With AllowEmptyStrings set to false, Required rejects null, empty and whitespace-only
      /// names during validation. MaxLength caps the name at 50 characters.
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
      /// Description is optional, but when present it is limited to 50 characters, like Name.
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
      public int? CreatedBy
      {
         [DebuggerStepThrough]
         get => createdBy;
         [DebuggerStepThrough]
         set
         {
            // Nullable.Equals treats two nulls as equal and treats null against a value as
            // different, so clearing an already-null creator raises nothing. The comparison reads
            // through the property getter, which returns this same backing field.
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
            // The comparison is ordinal, so a change of letter case alone is stored and notified.
            if (string.Equals(createdByName, value, StringComparison.Ordinal))
               return;

            createdByName = value;
            OnPropertyChanged("CreatedByName");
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
            // DateTime.Equals compares ticks only. A value with the same ticks but a different
            // Kind, for example Utc versus Local, counts as unchanged and is not stored.
            if (DateTime.Equals(createdTimestamp, value))
               return;

            createdTimestamp = value;
            OnPropertyChanged("CreatedTimestamp");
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
      public DateTime? UpdatedTimestamp
      {
         [DebuggerStepThrough]
         get => updatedTimestamp;
         [DebuggerStepThrough]
         set
         {
            if (Nullable.Equals(UpdatedTimestamp, value))
               return;

            updatedTimestamp = value;
            OnPropertyChanged("UpdatedTimestamp");
         }
      }
   }
}
