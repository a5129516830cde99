/*
 * User contract that adds login, contact, location and type fields to several base interfaces.
 * Most fields carry localized Display names.
 */
using Quaveno.Service.Shared.Common;
using System;
using Ralronix.Domain.Interface;
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
	/// <summary>
	/// Uses only the untyped IEntity marker, so no ID property comes through IEntity&lt;T&gt;.
	/// </summary>
	public interface IUser : IUserDescription, IItem, IEntity, IName
    {
        [Display(Name = nameof(Strings.Username), ResourceType = typeof(Strings))]
        string Username { get; set; }

        [Display(Name = nameof(Strings.PhoneNumber), ResourceType = typeof(Strings))]
        string PhoneNumber { get; set; }

        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        DateTime EditedTimestamp { get; set; }

        /// <summary>
        /// Country and mill each pair a nullable ID with a name. Both members of a pair share one
        /// display label, so a form may show the label twice.
        /// </summary>
        [Display(Name = nameof(Strings.Country), ResourceType = typeof(Strings))]
        int? CountryId { get; set; }

        [Display(Name = nameof(Strings.Country), ResourceType = typeof(Strings))]
        string CountryName { get; set; }

        [Display(Name = nameof(Strings.Mill), ResourceType = typeof(Strings))]
        int? MillId { get; set; }

        [Display(Name = nameof(Strings.Mill), ResourceType = typeof(Strings))]
        string MillName { get; set; }

        /// <summary>
        /// UserType is declared outside this namespace's shown files.
        /// </summary>
        [Display(Name = nameof(Strings.UserType), ResourceType = typeof(Strings))]
        UserType Type { get; set; }

        int? CompanyID { get; set; } // Used in Asset Integrity app

        string CompanyName { get; set; } // Used in Asset Integrity app

        int? PositionHeldID { get; set; } // Used in Asset Integrity app

        string PositionHeldName { get; set; } // Used in Asset Integrity app
    }
}
