/*
 * Drives a welcome flow with three content parts: welcome, language selection and privacy
 * acceptance. Two commands switch the active part, and OnExit steps back one part before falling
 * through to the base exit. Choosing a language writes the culture name to the injected settings
 * and resets navigation to WelcomeViewModel. Done writes the privacy timestamp, then resets to
 * home when CanSkip is false or pops the modal when it is true.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using static Quaveno.Shared.Core.Settings;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    public class WelcomeViewModel : ViewModel
    {
        private readonly IConfigurationClient _configurationClient;
        private readonly IStartUpNavigator _startupNavigator;
        private readonly IUserSettings _settings;
        private readonly INavigator _navigator;
        private MillDTO _value;
        private bool _languageSelectionActive;
        private bool _canSkip;
        private CultureInfo _selectedCultureInfo;
        private ContentPart _activeContentPart;
        private int _selectedIndex;

        public enum ContentPart
        {
            Welcome,
            LanguageSelection,
            PrivacyAcceptance,
            None
        }

        /// <summary>
        /// The named async commands wrap SelectLanguage and DoneAction. The two commands built from
        /// actions only change ActiveContentPart.
        /// </summary>
        public WelcomeViewModel(IConfigurationClient configurationClient, IStartUpNavigator startupNavigator, IUserSettings settings, INavigator navigator)
        {
            _configurationClient = configurationClient;
            _startupNavigator = startupNavigator;
            _settings = settings;
            _navigator = navigator;
            // The starting culture comes from UserSettings rather than the injected _settings. It
            // is set through the property, so a change notification is raised.
            SelectedCultureInfo = UserSettings.PreferredLanguageCulture;
            SelectLanguageCommand = AsyncCommand.Create<CultureInfo>("Language Selected", SelectLanguage);
            DoneCommand = AsyncCommand.Create("Done", DoneAction);
            LanguageSelectionCommand = AsyncCommand.CreateFromAction(() => { SetActiveContentPart(ContentPart.LanguageSelection); });
            PrivacyAcceptanceCommand = AsyncCommand.CreateFromAction(() => { SetActiveContentPart(ContentPart.PrivacyAcceptance); });
        }

        public MillDTO Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (Equals(_value, value))
                {
                    return;
                }
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        public bool LanguageSelectionActive
        {
            get
            {
                return _languageSelectionActive;
            }
            set
            {
                if (_languageSelectionActive == value)
                {
                    return;
                }
                _languageSelectionActive = value;
                OnPropertyChanged(nameof(LanguageSelectionActive));
            }
        }

        public bool CanSkip
        {
            get
            {
                return _canSkip;
            }
            set
            {
                if (_canSkip == value)
                {
                    return;
                }
                _canSkip = value;
                // TextDoneButton is computed from CanSkip, so its binding must be notified
                // whenever CanSkip changes.
                OnPropertyChanged(nameof(TextDoneButton));
                OnPropertyChanged(nameof(CanSkip));
            }
        }

        public CultureInfo SelectedCultureInfo
        {
            get
            {
                return _selectedCultureInfo;
            }
            set
            {
                if (Equals(_selectedCultureInfo, value))
                {
                    return;
                }
                _selectedCultureInfo = value;
                OnPropertyChanged(nameof(SelectedCultureInfo));
            }
        }

        public ContentPart ActiveContentPart
        {
            get
            {
                return _activeContentPart;
            }
            // The setter is private, so the part changes only through SetActiveContentPart or
            // OnExit. Each change refreshes the three computed Is…Active flags along with the
            // property itself.
            private set
            {
                if (_activeContentPart == value)
                {
                    return;
                }
                _activeContentPart = value;
                OnPropertyChanged(nameof(IsPrivacyAcceptanceActive));
                OnPropertyChanged(nameof(IsLanguageSelectionActive));
                OnPropertyChanged(nameof(IsWelcomeActive));
                OnPropertyChanged(nameof(ActiveContentPart));
            }
        }

        public bool IsPrivacyAcceptanceActive => ActiveContentPart == ContentPart.PrivacyAcceptance;

        public bool IsLanguageSelectionActive => ActiveContentPart == ContentPart.LanguageSelection;

        public bool IsWelcomeActive => ActiveContentPart == ContentPart.Welcome;

        public string TextDoneButton
        {
            get
            {
                // With CanSkip true the button reads Strings.Ok; with CanSkip false it reads
                // Strings.Accept.
                if (CanSkip)
                {
                    return Strings.Ok;
                }
                return Strings.Accept;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (_selectedIndex == value)
                {
                    return;
                }
                _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");
            }
        }

        public static readonly DateTime LastUpdate = new DateTime(2017, 1, 1, 1, 0, 0);

        public ICommandEx DoneCommand { get; }

        public ICommandEx SelectLanguageCommand { get; }

        public ICommandEx LanguageSelectionCommand { get; }

        public ICommandEx PrivacyAcceptanceCommand { get; }


        /// <summary>
        /// The timestamp is saved before either navigation, so it is stored whichever branch runs.
        /// The modal is popped without animation.
        /// </summary>
        public async Task DoneAction()
        {
            _settings.PrivacyTimestamp = DefaultPrivacyViewModel.LastUpdate;
            if (!CanSkip)
            {
                await _startupNavigator.ResetToHomeAsync();
                return;
            }
            await _navigator.PopModalAsync(animated: false, force: false);
        }
		
        protected virtual async Task SelectLanguage(CultureInfo selectedCultureInfo)
        {
            // A selection that arrives while the view model is not activated is ignored and
            // changes no settings.
            if (!IsActivated)
            {
                return;
            }

            // Only the culture name is stored, for example "fr-FR" for French (France).
            _settings.PreferredLanguage = selectedCultureInfo.Name;

            await Task.Delay(100);
            // After a 100 ms pause, navigation is reset to WelcomeViewModel, passing this
            // instance, without animation.
            await _navigator.ResetToAsync<WelcomeViewModel>(this, animated: false);
        }

        private void SetActiveContentPart(ContentPart part)
        {
            ActiveContentPart = part;
        }

        /// <summary>
        /// Returns true when it handled the exit itself by moving one part back. Example: from
        /// PrivacyAcceptance, the first exit shows LanguageSelection, the second shows Welcome, and
        /// the third goes to base.OnExit. Welcome and None defer to the base at once.
        /// </summary>
        protected override async Task<bool> OnExit()
        {
            switch (ActiveContentPart)
            {
                case ContentPart.LanguageSelection:
                    ActiveContentPart = ContentPart.Welcome;
                    break;

                case ContentPart.PrivacyAcceptance:
                    ActiveContentPart = ContentPart.LanguageSelection;
                    break;

                default:
                    return await base.OnExit();

            }

            return true;
        }
    }
}
