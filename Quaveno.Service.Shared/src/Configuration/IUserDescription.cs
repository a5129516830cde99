using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Defines the contract for the description of a user
    /// </summary>
    public interface IUserDescription : IItem, IName
    {
        /// <summary>
        /// The e-mail address of the user
        /// </summary>
        [Display(Name = nameof(Strings.Email), ResourceType = typeof(Strings))]
        string Email { get; set; }

        /// <summary>
        /// The name of the user (IItem and IName both declare it)
        /// </summary>
        new string Name { get; set; }
    }
}
