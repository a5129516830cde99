using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines a contract for an object that has a name
    /// </summary>
    public interface IName
    {
        /// <summary>
        /// The name of the object
        /// </summary>
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        string Name { get; set; }
    }
}
