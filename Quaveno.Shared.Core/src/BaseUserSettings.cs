/*
 * Holds user profile and session state in the base settings store, with each property keyed by its
 * own name. Setters compare against the stored value and write through SetValue. They then raise
 * change notifications for themselves, for computed properties that depend on them
 * (authentication, avatar URL, anonymity) and for the interface-qualified names of the explicit
 * IUser and IEntity members. The explicit interface members forward to the public properties,
 * while the company and position properties live only in fields. Init applies the preferred
 * culture, and helper methods build avatar URLs and manage the last scanned code and the offline
 * flag.
 */
using System;
using System.Globalization;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core.Analytics;
using Ralronix.Domain.Interface;
using Microsoft.AppCenter.Crashes;
using GalraTec;

// ReSharper disable RedundantStringFormatCall

namespace Quaveno.Shared.Core
{
    public abstract class BaseUserSettings : BaseSettings,
                                             IUserSettings,
                                             IUser,
                                             IUserDescription,
                                             IEntity<int>
    {
        /// <summary>
        /// Placeholders are the API endpoint, user id, max height and a version value after the
        /// ampersand, which stays empty when no version is given.
        /// </summary>
        const string UserAvatarUrlFormat = "{0}/configuration/users/{1}/avatar?maxheight={2}&{3}";
        /// <summary>
        /// Smallest avatar size ever requested; smaller sizes are raised to this.
        /// </summary>
        const int DefaultAvatarSize = 100;
        public override void Init()
        {
            base.Init();
            // The culture is applied here; the PreferredLanguage and PreferredLanguageCulture
            // setters below do not call UpdateUICulture again.
            UpdateUICulture();
        }

        /// <summary>
        /// Computed on each read, so changing ServerEndPoint changes the API base and every avatar
        /// URL built from it.
        /// </summary>
        public virtual string WebApiEndPoint => $"{ServerEndPoint}/api";

        public virtual string ServerEndPoint
        {
            get => GetValue<string>();
            set => SetValue(value);
        }

        public virtual string PreferredLanguage
        {
            get => GetValue<string>();
            set => SetValue(value);
        }

        private void UpdateUICulture()
        {
            var culture = PreferredLanguageCulture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            Strings.Culture = culture;
        }

        /// <summary>
        /// Retrieve the current language, or the default one if is not set or if the language code is incorrect
        /// </summary>
        public CultureInfo PreferredLanguageCulture
        {
            get
            {
                // Falls back to Settings.DefaultCultureInfo when no language is stored, when the
                // code is not a key of Settings.CultureInfos, or when the lookup throws, in which
                // case the exception is reported.
                var language = PreferredLanguage;
                if (string.IsNullOrWhiteSpace(language))
                    return Settings.DefaultCultureInfo;

                try
                {
                    if (Settings.CultureInfos.TryGetValue(language, out var ci))
                        return ci;
                }
                catch (Exception e)
                {
                    e.Report($"Invalid language: {language}");
                }

                return Settings.DefaultCultureInfo;
            }
            set
            {
                // Compares with the effective culture, so setting the default culture while
                // nothing is stored writes nothing.
                if (Equals(PreferredLanguageCulture, value))
                    return;

                // A null culture is not stored, but a notification is still raised; otherwise the
                // culture name, such as fr-FR, is saved under the PreferredLanguage key.
                if (value != default)
                    SetValue(value.Name, nameof(PreferredLanguage));

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// True only for a well-formed absolute URI; a bare host name without a scheme counts as
        /// undefined.
        /// </summary>
        public bool IsServerDefined => Uri.IsWellFormedUriString(ServerEndPoint, UriKind.Absolute);

        /// <summary>
        /// A null or non-positive UserId means there is no user info.
        /// </summary>
        public bool HasUserInfo => UserId > 0;
        public string Username
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(Username, value, StringComparison.Ordinal))
                    return;

                SetValue(value);

                // Also raises the interface-qualified name used by the explicit IUser.Username
                // below.
                OnPropertyChanged("Quaveno.Service.Shared.Configuration.IUser.Username");
                OnPropertyChanged();
            }
        }
        public DateTime EditedTimestamp
        {
            get => GetValue<DateTime>();
            set
            {
                if (DateTime.Equals(EditedTimestamp, value)) return;
                SetValue(value);
                // The avatar URL embeds the EditedTimestamp ticks as its version, so the URL
                // changes whenever the timestamp does.
                OnPropertyChanged(nameof(UserAvatarUrl));
                OnPropertyChanged("Quaveno.Service.Shared.Configuration.IUser.EditedTimestamp");
                OnPropertyChanged();
            }
        }
        public string Email
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(Email, value, StringComparison.Ordinal))
                    return;

                SetValue(value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The token must not be blank, and a token that parses as a GUID must also not be the
        /// empty GUID; any other text counts as authenticated.
        /// </summary>
        public bool IsAuthenticated => !string.IsNullOrWhiteSpace(AuthToken)
            && (!Guid.TryParse(AuthToken, out var guid) || guid != Guid.Empty);

        public bool IsAuthenticatedWithUserInfo => IsAuthenticated && HasUserInfo;

        public string AuthToken
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(AuthToken, value, StringComparison.Ordinal))
                    return;

                // Null is stored as an empty string and surrounding double quotes are stripped, so
                // a quoted abc is kept as abc; the equality check above compares the raw value.
                SetValue((value ?? "").Trim('"'));

                OnPropertyChanged(nameof(IsAuthenticated));
                OnPropertyChanged(nameof(IsAuthenticatedWithUserInfo));

                OnPropertyChanged();
            }
        }

        public int? UserId
        {
            get => GetValue<int?>();
            set
            {
                // Lifted comparison: null equals null, so clearing an already empty UserId does
                // nothing, and a new null value is removed from the store by Set.
                if (UserId == value)
                    return;

                SetValue(value);

                OnPropertyChanged(nameof(HasUserInfo));
                OnPropertyChanged(nameof(IsAuthenticatedWithUserInfo));
                OnPropertyChanged(nameof(UserAvatarUrl));
                // The qualified ID name covers the explicit IEntity<int>.ID, which reads UserId.
                OnPropertyChanged("Quaveno.Service.Shared.Common.IEntity<System.Int32>.ID");
                OnPropertyChanged();
            }
        }

        public int? MillId
        {
            get => GetValue<int?>();
            set
            {
                if (MillId == value)
                    return;

                SetValue(value);

                OnPropertyChanged();
            }
        }

        public string MillName
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(MillName, value, StringComparison.Ordinal))
                    return;

                SetValue(value);

                OnPropertyChanged();
            }
        }


        public int? CountryId
        {
            get => GetValue<int?>();
            set
            {
                if (CountryId == value)
                    return;

                SetValue(value);

                OnPropertyChanged();
            }
        }

        public string CountryName
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(CountryName, value, StringComparison.Ordinal))
                    return;

                SetValue(value);

                OnPropertyChanged();
            }
        }

        public UserType UserType
        {
            // Stored as its integer value; when nothing is stored, the enum value for 0 is
            // returned.
            get => (UserType)GetValue<int>();
            set
            {
                if (UserType == value)
                    return;

                SetValue((int)value);

                OnPropertyChanged(nameof(IsAnonymous));
                OnPropertyChanged("Quaveno.Service.Shared.Configuration.IUser.Type");
                OnPropertyChanged();
            }
        }

        public bool IsAnonymous => UserType == UserType.Anonymous;

        public string UserFullName
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(UserFullName, value, StringComparison.Ordinal))
                    return;

                SetValue(value);

                OnPropertyChanged(nameof(Name));
                OnPropertyChanged();
            }
        }

        public string LastScannedCode
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(LastScannedCode, value, StringComparison.Ordinal))
                    return;

                SetValue(value);

                OnPropertyChanged();
            }
        }

        public string LastScannedCodeDescription
        {
            get => GetValue<string>();
            set
            {
                if (string.Equals(LastScannedCodeDescription, value, StringComparison.Ordinal))
                    return;

                SetValue(value);

                OnPropertyChanged();
            }
        }


        public bool InOfflineMode
        {
            get => GetValue<bool>();
            set
            {
                if (InOfflineMode == value) return;
                SetValue(value);
                OnPropertyChanged();
            }
        }
        public DateTime? LastAccess
        {
            get => GetValue<DateTime?>();
            set
            {
                if (LastAccess == value) return;
                SetValue(value);
                OnPropertyChanged();
            }
        }
        public DateTime? PrivacyTimestamp
        {
            get => GetValue<DateTime?>();
            set
            {
                if (PrivacyTimestamp == value) return;
                SetValue(value);
                OnPropertyChanged();
            }
        }


        public IUserPermission UserPermission
        {
            get => GetValue<IUserPermission>();
            set
            {
                if (Equals(UserPermission, value))
                    return;

                SetValue(value);

                OnPropertyChanged();
            }
        }

        public string UserAvatarUrl
        {
            get
            {
                // No UserId gives no URL; otherwise the URL uses size 200 and the edit timestamp
                // as its version.
                if (!UserId.HasValue)
                    return null;
                return GetUserAvatarUrlInner(UserId.Value, 200, EditedTimestamp);
            }
        }

        string IUser.Username
        {
            get => Username;
            set
            {
                if (string.Equals(Username, value, StringComparison.Ordinal))
                    return;

                // Delegates to the public setter, which stores the value and raises both the plain
                // and the qualified name.
                Username = value;

                OnPropertyChanged();
            }
        }

        string IUser.PhoneNumber
        {
            // The store key is fixed to PhoneNumber rather than taken from the caller's member
            // name.
            get => GetValue<string>("PhoneNumber");
            set
            {
                if (string.Equals(((IUser)this).PhoneNumber, value, StringComparison.Ordinal))
                    return;

                SetValue(value, "PhoneNumber");

                OnPropertyChanged();
            }
        }

        DateTime IUser.EditedTimestamp
        {
            get => EditedTimestamp;
            set
            {
                if (DateTime.Equals(EditedTimestamp, value)) return;
                EditedTimestamp = value;
                OnPropertyChanged();
            }
        }

        UserType IUser.Type
        {
            get => UserType;
            set
            {
                if (((IUser)this).Type == value)
                    return;

                UserType = value;
                OnPropertyChanged();
            }
        }

        int IEntity<int>.ID
        {
            // A missing UserId reads as 0, and setting ID stores the number, so setting 0 keeps a
            // stored 0 rather than null.
            get => UserId.GetValueOrDefault();
            set
            {
                if (((IEntity<int>)this).ID == value)
                    return;

                UserId = value;
                OnPropertyChanged();
            }
        }

        int IItem.ID
        {
            // IItem.ID is the same value as IEntity<int>.ID and is backed by UserId.
            get => ((IEntity<int>)this).ID;
            set => ((IEntity<int>)this).ID = value;
        }
        /// <summary>
        /// The company and position values are held in fields, so they bypass the settings store
        /// and its key prefix.
        /// </summary>
        int? _companyId;
        public int? CompanyID
        {
            get => _companyId;
            set
            {
                if (CompanyID == value)
                    return;

                _companyId = value;
                OnPropertyChanged();
            }
        }

        string _companyName;
        public string CompanyName
        {
            get => _companyName;
            set
            {
                if (string.Equals(_companyName, value, StringComparison.Ordinal))
                    return;

                _companyName = value;
                OnPropertyChanged();
            }
        }

        int? _positionHeldId;
        public int? PositionHeldID
        {
            get => _positionHeldId;
            set
            {
                if (PositionHeldID == value)
                    return;

                _positionHeldId = value;
                OnPropertyChanged();
            }
        }

        string _positionHeldName;
        public string PositionHeldName
        {
            get => _positionHeldName;
            set
            {
                if (string.Equals(_positionHeldName, value, StringComparison.Ordinal))
                    return;

                _positionHeldName = value;
                OnPropertyChanged();
            }
        }


        public string Name
        {
            // Name is another view of UserFullName, and setting either one raises notifications
            // for both.
            get => UserFullName;
            set
            {
                if (string.Equals(Name, value, StringComparison.Ordinal))
                    return;

                UserFullName = value;

                OnPropertyChanged();
            }
        }

        public virtual string GetUserAvatarUrl(int userId, int size = DefaultAvatarSize)
            => GetUserAvatarUrlInner(userId, size, default);

        public virtual string GetUserAvatarUrlInner(int userId, int size = DefaultAvatarSize, DateTime? version = default)
        {
            // Example: userId 7 with size 50 becomes size 100, giving
            // {WebApiEndPoint}/configuration/users/7/avatar?maxheight=100& followed by the version
            // ticks when a version is given.
            size = Math.Max(size, DefaultAvatarSize);
            return string.Format(UserAvatarUrlFormat, WebApiEndPoint, userId, size, version?.Ticks);
        }

        public virtual void SetLastScannedCode(string code, string description)
        {
            // A blank code clears both the code and its description, ignoring any description
            // passed.
            if (string.IsNullOrWhiteSpace(code))
            {
                Remove(nameof(LastScannedCode));
                Remove(nameof(LastScannedCodeDescription));
                return;
            }
            // The code and description are set separately, so each raises its own notification
            // only if it changed.
            LastScannedCode = code;
            LastScannedCodeDescription = description;
        }

        public void ToggleOfflineUsage(bool? isOffline = default)
        {
            // Null flips the current mode, and true or false forces it; the mode is tracked on
            // every call, even when it did not change.
            InOfflineMode = isOffline ?? !InOfflineMode;
            AppInsights.Track("App Working in " + (InOfflineMode ? "OFFLINE" : "ONLINE") + " mode");
        }
    }
}
