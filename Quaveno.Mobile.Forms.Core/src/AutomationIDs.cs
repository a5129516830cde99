/*
 * Holds the automation IDs that XAML elements and the code that looks them up share. Each is a
 * public const, so its value is copied into every assembly that reads it at compile time, and
 * changing a value means rebuilding those assemblies as well.
 */
namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Unique XAML element nomenclature.
    /// </summary>
    public static class AutomationIDs
    {
        /// <summary>
        /// Except for AugmentedRealityPageIdentifier, each value is the constant's own name.
        /// Renaming a constant therefore leaves the identifier unchanged unless the string is
        /// edited too.
        /// </summary>
        public const string HomePageIdentifier = "HomePageIdentifier";
        public const string HomeMenuPageIdentifier = "HomeMenuPageIdentifier";
        public const string SettingsCommand = "SettingsCommand";
        public const string UserProfileCommand = "UserProfileCommand";
        public const string PrivacyCommand = "PrivacyCommand";
        public const string LoginCommand = "LoginCommand";
        public const string LogoutCommand = "LogoutCommand";
        public const string SignUpCommand = "SignUpCommand";
        public const string RecoverPasswordCommand = "RecoverPasswordCommand";
        public const string UsernameOrEmailInput = "UsernameOrEmailInput";
        public const string EmailInput = "EmailInput";
        public const string UsernameOrEmailDisplay = "UsernameOrEmailDisplay";
        public const string UsernameInput = "UsernameInput";
        public const string PasswordInput = "PasswordInput";
        public const string PasswordConfirmationInput = "PasswordConfirmationInput";
        public const string ServerAddressInput = "ServerAddressInput";
        public const string LanguageSelectionInput = "LanguageSelectionInput";
        public const string AnonymousLoginCommand = "AnonymousLoginCommand";
        public const string AccountVerificationCodeRequestCommand = "AccountVerificationCodeRequestCommand";
        public const string ProceedCommand = "ProceedCommand";
        public const string VerificationCodeInput = "VerificationCodeInput";
        public const string NameInput = "NameInput";
        public const string PhoneNumberInput = "PhoneNumberInput";
        /// <summary>
        /// Has the same value as AugmentedRealityView, so an element tagged with either constant is
        /// matched by both.
        /// </summary>
        public const string AugmentedRealityPageIdentifier = "AugmentedRealityView";
        public const string AugmentedRealityView = "AugmentedRealityView";
        public const string AugmentedRealityCommand = "AugmentedRealityCommand";
        public const string ToolsCommand = "ToolsCommand";
        public const string EmergencyCommand = "EmergencyCommand";
        public const string TrainingCommand = "TrainingCommand";
        public const string OperationAndMaintenanceCommand = "OperationAndMaintenanceCommand";
        public const string NewPostCommand = "NewPostCommand";
        public const string SparepartsCommand = "SparepartsCommand";
        public const string SubmitPostCommand = "SubmitPostCommand";
        public const string UpdateNewsFeedCommand = "UpdateNewsFeedCommand";
        public const string UnratedNewsFeedView = "UnratedNewsFeedView";
        public const string NewsFeedView = "NewsFeedView";
        public const string FeedbackInput = "FeedbackInput";
        public const string HydroWebLinkCommand = "HydroWebLinkCommand";
        public const string HydroNewsWebLinkCommand = "HydroNewsWebLinkCommand";
        public const string HydroFoldersAndBrochuresWebLinkCommand = "HydroFoldersAndBrochuresWebLinkCommand";
        public const string PrivarexGlobalNetworkWebLinkCommand = "PrivarexGlobalNetworkWebLinkCommand";
    }
}
