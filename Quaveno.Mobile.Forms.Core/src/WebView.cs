/*
 * Extends the platform WebView so that bindings can read the navigation state, and wraps back and
 * forward navigation in commands. The Navigating and Navigated handlers write the URL, the busy
 * flag and a stack of visited pages into OneWayToSource properties. GoBackCommand and
 * GoForwardCommand are re-evaluated whenever CanGoBack or CanGoForward changes. On platforms other
 * than iOS, PDF pages opened as new pages are also handed to the system.
 */
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Quaveno.Mobile.Forms.Core
{
    public class WebView : Xamarin.Forms.WebView
    {
        public static readonly BindableProperty NavigatedUrlProperty =
            BindableProperty.Create(
                propertyName: nameof(NavigatedUrl),
                returnType: typeof(string),
                declaringType: typeof(WebView),
                defaultValue: string.Empty,
                defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty IsNavigatingProperty =
            BindableProperty.Create(
                propertyName: nameof(IsNavigating),
                returnType: typeof(bool),
                declaringType: typeof(WebView),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWayToSource);

        /// <summary>
        /// This default stack would be a single object shared by every instance, so the constructor
        /// assigns each view its own stack.
        /// </summary>
        public static readonly BindableProperty NavigationHistoryProperty =
            BindableProperty.Create(
                propertyName: nameof(NavigationHistory),
                returnType: typeof(IEnumerable<HistoryEntry>),
                declaringType: typeof(WebView),
                defaultValue: new Stack<HistoryEntry>(),
                defaultBindingMode: BindingMode.OneWayToSource);

        private Command _goForwardCommand;
        public Command _goBackCommand;

        public WebView()
        {
            _NavigationHistory = new Stack<HistoryEntry>();
            Navigated += OnNavigated;
            Navigating += OnNavigating;
            // The can-execute checks read CanGoForward and CanGoBack live; OnPropertyChanged is
            // what tells bound controls to query them again.
            _goForwardCommand = new Command(
    (_) => GoForward(),
    (_) => CanGoForward);
            _goBackCommand = new Command(
                (_) => GoBack(),
                (_) => CanGoBack);
        }

        public ICommand GoForwardCommand => _goForwardCommand;

        public ICommand GoBackCommand => _goBackCommand;

        /// <summary>
        /// The setter is private, so NavigatedUrl only changes when OnNavigated runs.
        /// </summary>
        public string NavigatedUrl
        {
            get { return (string)GetValue(NavigatedUrlProperty); }
            private set { SetValue(NavigatedUrlProperty, value); }
        } 
        public bool IsNavigating
        {
            get { return (bool)GetValue(IsNavigatingProperty); }
            set { SetValue(IsNavigatingProperty, value); }
        }

        private Stack<HistoryEntry> _NavigationHistory
        {
            get { return (Stack<HistoryEntry>)GetValue(NavigationHistoryProperty); }
            set { SetValue(NavigationHistoryProperty, value); }
        }
        public IEnumerable<HistoryEntry> NavigationHistory => _NavigationHistory;

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Both commands are refreshed on either change, because each flag affects a different
            // command.
            if ("CanGoBack" == propertyName || "CanGoForward" == propertyName)
            {
                _goForwardCommand.ChangeCanExecute();
                _goBackCommand.ChangeCanExecute();
            }
        }

        void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            IsNavigating = true;
        }
        void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            // The URL and the busy flag are updated even when navigation failed; only the history
            // below depends on success.
            NavigatedUrl = e.Url;
            IsNavigating = false;

            HandleExternalLinks(e);

            if (e.Result != WebNavigationResult.Success)
                return;

            // Loading A and then B leaves [A, B]; going back pops B, leaving [A]. Other events,
            // such as a refresh, leave the stack as it is.
            switch (e.NavigationEvent)
            {
                case WebNavigationEvent.Forward:
                case WebNavigationEvent.NewPage:

                    _NavigationHistory.Push(new HistoryEntry { Url = e.Url });
                    break;

                case WebNavigationEvent.Back:
                    _NavigationHistory.Pop();
                    break;

                default:
                    break;
            }
        }

        private void HandleExternalLinks(WebNavigatedEventArgs e)
        {
            // On iOS, PDF pages stay inside the view.
            if (Device.RuntimePlatform == Device.iOS)
                return;

            // Treat all NewPage events for PDFs as link clicks and open the link with
            // the native viewer instead.
            if (e.NavigationEvent == WebNavigationEvent.NewPage && e.Url.ToLower().EndsWith(".pdf"))
            {
                Device.OpenUri(new Uri(e.Url));
            }
        }
    }
    /// <summary>
    /// A visited page in NavigationHistory; OnNavigated fills only Url.
    /// </summary>
    public class HistoryEntry
    {
        public string Url { get; set; }
        public string Title { get; set; }
    }
}
