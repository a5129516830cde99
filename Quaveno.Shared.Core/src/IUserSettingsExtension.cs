/*
 * Copies user and mill details into IUserSettings and resets them. SetCurrentUser fills the
 * profile fields from an IUser. ClearUserInfo empties those profile fields and then calls
 * ClearAuthenticationInfo to drop the auth token. The mill pair writes the mill and country
 * fields, or rebuilds a MillDTO from them.
 */
using Quaveno.Service.Shared.Configuration;
using System.Collections.Generic;

namespace Quaveno.Shared.Core
{
    public static class IUserSettingsExtension
    {
        public static void ClearUserInfo(this IUserSettings settings)
        {
			// Text fields become empty strings and ids become null, so readers see blanks rather
			// than the previous user's values.
			settings.Email = settings.Username = settings.UserFullName = string.Empty;
            settings.UserId = null;
            settings.MillId = null;
            settings.MillName = string.Empty;
            settings.CountryId = null;
            settings.CountryName = string.Empty;
            settings.EditedTimestamp = default;
            settings.UserType = UserType.Other;
            settings.CompanyID = null;
            settings.CompanyName = string.Empty;
            settings.PositionHeldID = null;
            settings.PositionHeldName = string.Empty;
            // Runs last so that clearing the user also drops the AuthToken; SetCurrentUser never
            // sets it.
            settings.ClearAuthenticationInfo();
        }

        public static void ClearAuthenticationInfo(this IUserSettings settings)
        {
            settings.AuthToken = null;
        }

        public static void SetCurrentUser(this IUserSettings settings, IUser user)
        {
            settings.UserId = user.ID;
            settings.Email = user.Email;
            settings.Username = user.Username;
            // The full name is read through the IName interface view of the user.
            settings.UserFullName = ((Quaveno.Service.Shared.Common.IName)user).Name;
            settings.MillId = user.MillId;
            settings.MillName = user.MillName;
            settings.CountryId = user.CountryId;
            settings.CountryName = user.CountryName;
            settings.EditedTimestamp = user.EditedTimestamp;
            settings.PhoneNumber = user.PhoneNumber;
            settings.UserType = user.Type;
            settings.CompanyID = user.CompanyID;
            settings.CompanyName = user.CompanyName;
            settings.PositionHeldID = user.PositionHeldID;
            settings.PositionHeldName = user.PositionHeldName;
        }

        public static void SetPreferedMill(this IUserSettings settings, MillDTO mill)
        {
            // A null mill sets all four fields to null, clearing the preference.
            settings.MillId = mill?.ID;
            settings.MillName = mill?.Name;
            settings.CountryId = mill?.CountryID;
            settings.CountryName = mill?.CountryName;
        }

        public static MillDTO GetPreferedMill(this IUser settings)
        {
            // A null, zero or negative MillId means no preference: null becomes 0 and returns
            // null. MillId 5 with a null CountryId yields a MillDTO with CountryID 0.
            if (settings.MillId.GetValueOrDefault() <= 0)
            {
                return null;
            }

            return new MillDTO
            {
                ID = settings.MillId.GetValueOrDefault(), Name = settings.MillName, CountryID = settings.CountryId.GetValueOrDefault(),
                CountryName = settings.CountryName
            };
        }
    }
}
