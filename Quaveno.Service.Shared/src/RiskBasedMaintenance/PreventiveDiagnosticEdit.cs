/*
 * Editable, serializable model of a preventive diagnostic that links a name and a numeric factor
 * to a preventive technique through its ID. Each property keeps a private backing field. Its
 * setter calls the inherited OnPropertyChanged with the literal property name only when the new
 * value differs, so bindings get one notification per real change. The validation attributes on
 * Name and PreventiveTechniqueID are checked by whatever reads DataAnnotations, not by the
 * setters.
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
      public class PreventiveDiagnosticEdit : DataValidatingModel, IItem
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int id;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string name;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private float factor;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int preventiveTechniqueId;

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
      /// When validated, Name must be non-empty and no longer than 50 characters. The setter
      /// compares ordinally, so a change of letter case alone counts as a change and raises the
      /// notification.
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

      [DataMember]
      public float Factor
      {
         [DebuggerStepThrough]
         get => factor;
         [DebuggerStepThrough]
         set
         {
            // This is exact float equality. NaN never equals itself, so assigning NaN raises the
            // notification every time.
            if (factor == value)
               return;

            factor = value;
            OnPropertyChanged("Factor");
         }
      }

      [DataMember, NonDefaultRequired]
      public int PreventiveTechniqueID
      {
         [DebuggerStepThrough]
         get => preventiveTechniqueId;
         [DebuggerStepThrough]
         set
         {
            if (preventiveTechniqueId == value)
               return;

            preventiveTechniqueId = value;
            OnPropertyChanged("PreventiveTechniqueID");
         }
      }
   }
}
