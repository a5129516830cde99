/*
 * Abstract dialogs, so shared code can show an alert, ask for a confirmation or offer a list of
 * options.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public interface IDialogService
    {
        Task Alert(string title, string message, string cancel = null);

        Task<bool> Confirm(string title, string message, string accept = null, string cancel = null);

        /// <summary>
        /// Each option pairs a label with the value of type T that the returned task yields.
        /// </summary>
        Task<T> DisplayOptions<T>(string title, string cancel, string destruction,
                                  IEnumerable<KeyValuePair<string, T>> options);
    }
}
