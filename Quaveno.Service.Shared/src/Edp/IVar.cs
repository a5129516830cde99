namespace Quaveno.Service.Shared.Edp
{
   /// <summary>
   /// Represents a variable parameter in a EDP calculation
   /// </summary>
   public interface IVar : IParam
   {
      /// <summary>
      /// Gets or sets the tag id.
      /// </summary>
      /// <value>The tag id.</value>
      int TagID { get; set; }

      /// <summary>
      /// Gets or sets the alias.
      /// </summary>
      /// <value>The alias.</value>
      string Alias { get; set; }
   }
}
