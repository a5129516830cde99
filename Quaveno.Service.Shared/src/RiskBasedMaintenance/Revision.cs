/*
 * Minimal serializable revision item holding only an ID and a name. Each setter calls
 * OnPropertyChanged with the property name only when the stored value changes.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
   [DataContract]
   public class Revision : DataValidatingModel, IItem
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private int id;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string name;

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
      /// Unlike Name on the other models in this namespace, this Name carries no Required or
      /// MaxLength attribute, so null, empty or long names all pass validation.
      /// </summary>
      [DataMember]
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
   }
}
