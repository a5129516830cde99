/*
 * Editable counterpart of the preventive technique model, holding only ID, name, description and
 * factor, with none of the audit fields. Each setter stores into a private field and calls
 * OnPropertyChanged with the property name only when the value differs.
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
   public class PreventiveTechniqueEdit : DataValidatingModel, IDescribedItem
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int id;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string name;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string description;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float factor;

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
      /// Validation demands a name that is not empty or whitespace and is at most 50 characters.
      /// The setter itself stores any value, including null, without checking it.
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

      [DataMember, MaxLength(50)]
      public string Description
      {
         [DebuggerStepThrough]
         get => description;
         [DebuggerStepThrough]
         set
         {
            // The comparison is ordinal, so null and an empty string count as different values and
            // switching between them notifies.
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
            // The float comparison is exact: 0.1f and a computed 0.1000001f count as different and
            // each notifies. NaN never equals itself, so assigning NaN always notifies.
            if (factor == value)
               return;

            factor = value;
            OnPropertyChanged("Factor");
         }
      }
   }
}
