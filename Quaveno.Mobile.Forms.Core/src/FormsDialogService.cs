/*
 * Shows alert, confirm and action-sheet dialogs on the application's main page for IDialogService
 * callers. Each public method first awaits a short delay. It then goes through a Run helper that
 * reads Application.Current.MainPage and does nothing, or returns default, when there is no page.
 * Finally it hands the DisplayAlert or DisplayActionSheet call to Platform.ResultFromUiThread and
 * awaits its result.
 */
using Quaveno.Shared.Core;
using GalraTec;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class FormsDialogService : IDialogService
    {
    public async Task Alert(string title, string message, string cancel = null)
        {
            await Task.Delay(10).IgnoreContext();
            await this.Run(page =>
                Ralronix.Domain.Common.Platform.ResultFromUiThread(() => page.DisplayAlert(title, message, cancel ?? Strings.Ok))
            );
        }
    /// <summary>
    /// Confirm dialog prompt
    /// </summary>
        public async Task<bool> Confirm(
        string title,
        string message,
        string accept = null,
        string cancel = null)
        {
            await Task.Delay(10).IgnoreContext();

            // With no main page, Run yields default(bool), so the confirmation reads as false.
            return await this.Run(page =>
                Ralronix.Domain.Common.Platform.ResultFromUiThread(() => page.DisplayAlert(title, message, accept ?? Strings.Yes, cancel ?? Strings.No))
            );
        }


    public async Task<T> DisplayOptions<T>(
        string title,
        string cancel,
        string destruction,
        IEnumerable<KeyValuePair<string, T>> options)
        {
            // A null option list returns default(T) without showing anything.
            if (options == null)
                return default(T);

            return await this.Run(async page =>
            {
                // Options that are already a dictionary are used as they are; otherwise they are
                // copied, and ToDictionary throws on duplicate keys.
                var dict = options as IDictionary<string, T> ??
                    options.ToDictionary(i => i.Key, i => i.Value);

                var buttons = dict.Keys.ToArray();

                var result = await Ralronix.Domain.Common.Platform.ResultFromUiThread(
                    () => page.DisplayActionSheet(title, cancel, destruction, buttons));

                // The chosen button text maps back to its value; a null result or any text that is
                // not a key, such as the cancel button, yields default(T).
                return dict.TryGetValue(result ?? "", out T item) ?
                    item :
                    default(T);
            });
        }

        private async Task Run(Func<Page, Task> userInteraction)
        {
            Page page = this.CurrentPage;

            if (page == null)
                return;

            await userInteraction(page);
        }

        private async Task<T> Run<T>(Func<Page, Task<T>> userInteraction)
        {
            Page page = this.CurrentPage;

            if (page == null)
                return default(T);

            return await userInteraction(page);
        }

        private Page CurrentPage => Application.Current.MainPage;
    }
}
