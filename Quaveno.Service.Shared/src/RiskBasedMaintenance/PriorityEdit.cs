/*
 * Editable form of the priority model. It carries ID, name, description, factor and the two day
 * counts, but none of the creation or update audit fields. Every setter stores into its private
 * field and calls OnPropertyChanged with the property name only after an inequality check, so
 * bindings see one notification per actual change.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
   [DataContract]
   public class PriorityEdit : DataValidatingModel, IDescribedItem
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
      private float daysToExecute;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float daysToStart;

      /// <summary>
      /// ID has no validation attribute, so any integer, including 0, is accepted.
      /// </summary>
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
      /// Validation needs a name that is not empty or whitespace and is at most 50 characters. The
      /// setter accepts any value and only compares ordinally.
      /// </summary>
      [DataMember, Required(AllowEmptyStrings = false), MaxLength(50)]
      public string Name
      {
         [DebuggerStepThrough]
         get => name;
         [DebuggerStepThrough]
         set
         {
            if (string.Equals(name, value, System.StringComparison.Ordinal))
               return;

            name = value;
            OnPropertyChanged("Name");
         }
      }

      /// <summary>
      /// Description is optional, but validation caps it at 50 characters.
      /// </summary>
      [DataMember, MaxLength(50)]
      public string Description
      {
         [DebuggerStepThrough]
         get => description;
         [DebuggerStepThrough]
         set
         {
            if (string.Equals(description, value, System.StringComparison.Ordinal))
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

      /// <summary>
      /// The day count has no bounds: 1.5 is stored as given, and only an exactly equal float value
      /// skips the notification.
      /// </summary>
      [DataMember]
      public float DaysToExecute
      {
         [DebuggerStepThrough]
         get => daysToExecute;
         [DebuggerStepThrough]
         set
         {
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
            // NaN never compares equal, so assigning NaN here notifies every time, even when the
            // stored value is already NaN.
            if (daysToStart == value)
               return;

            daysToStart = value;
            OnPropertyChanged("DaysToStart");
         }
      }
   }
}
