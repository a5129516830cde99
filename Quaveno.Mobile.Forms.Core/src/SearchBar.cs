/*
 * A search bar that sends its current text to a bindable TextChangedCommand on each text change.
 * The search button runs SearchCommand with SearchCommandParameter.
 */
using System.Windows.Input;
using Quaveno.Shared.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class SearchBar : Xamarin.Forms.SearchBar
    {
        public static readonly BindableProperty TextChangedCommandProperty = BindableProperty.Create("TextChangedCommand", typeof(ICommandEx), typeof(SearchBar), null);

        public SearchBar()
        {
            TextChanged += (a, c) =>
            {
                TextChangedCommand.TryExecute(Text);
            };

            SearchButtonPressed += (a, c) =>
            {
                ExecuteSearch();
            };
        }

        public ICommandEx TextChangedCommand
        {
            get { return (ICommandEx)GetValue(TextChangedCommandProperty); }
            set { SetValue(TextChangedCommandProperty, value); }
        }

        /// <summary>
        /// Method to execute the search logic
        /// </summary>
        void ExecuteSearch()
        {
            // If no SearchCommand is bound, TextChangedCommand runs instead, but it receives
            // SearchCommandParameter rather than the text.
            ICommand cmd = SearchCommand ?? TextChangedCommand;

            cmd.TryExecute(SearchCommandParameter);
        }
    }
}
