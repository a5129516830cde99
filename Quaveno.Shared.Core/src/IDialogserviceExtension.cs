/*
 * Wraps IDialogService with fixed-text alerts and confirmations, plus a chain of DisplayOptions
 * overloads that all end in one method. Overloads taking an Action wrap it in Task.Run and forward
 * to the Func<T, Task> forms, which add Strings.Cancel and an empty destruction label. Plain
 * option lists are keyed by enum description or ToString, and keyed lists become
 * label-to-Func<Task> dictionaries. The final overload shows the service's own four-argument
 * picker and awaits whichever delegate comes back. Alert and Confirm fill in an empty title.
 */
using GalraTec;
using Ralronix.Domain.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Quaveno.Shared.Core
{
    public static class IDialogserviceExtension
    {
        public static Task<bool> ConfirmPendingChangesLoss(this IDialogService dialog)
        {
            return dialog.Confirm(Strings.PendingChangesLossConfirmation);
        }

        public static Task ShowNetworkVerificationRequest(this IDialogService dialog)
        {
            return dialog.Alert(Strings.NetworkVerificationRequest);
        }

        public static Task ShowOperationErrorMessage(this IDialogService dialog)
        {
            // Offline users get the generic error text; online users are asked to verify their
            // network instead.
            return dialog.Alert(Settings.UserSettings.InOfflineMode ? Strings.GenericErrorAlert : Strings.NetworkVerificationRequest);
        }

        public static Task<bool> ConfirmContinuationAsync(this IDialogService dialog)
        {
            return dialog.Confirm(Strings.ContinuationConfirmation);
        }

        public static async Task<bool> ShouldCancelContinuationAsync(this IDialogService dialog)
        {
            // Returns true when the user declines, the inverse of ConfirmContinuationAsync on the
            // same prompt.
            return !await dialog.Confirm(Strings.ContinuationConfirmation);
        }

        public static Task DisplayOptions<T>(this IDialogService dialog, string title, IEnumerable<KeyValuePair<string, T>> options,
            Action<T> handler)
        {
            // Task.Run turns the synchronous handler into the Func<T, Task> the async overload
            // expects, so the handler runs on the thread pool.
            return dialog.DisplayOptions(title, options, o => Task.Run(() => handler(o)));
        }

        public static Task<T> DisplayOptions<T>(this IDialogService dialog, string title, IEnumerable<KeyValuePair<string, T>> options)
        {
            // Unlike the handler forms, this passes Strings.Back as the destruction label and
            // returns the chosen value itself from the service's picker.
            return dialog.DisplayOptions(title, Strings.Cancel, Strings.Back, options);
        }

        public static Task DisplayOptions<T>(this IDialogService dialog, string title, IEnumerable<T> options,
            Action<T> handler)
        {
            return dialog.DisplayOptions(title, options, o => Task.Run(() => handler(o)));
        }

        public static async Task DisplayOptions(this IDialogService dialog, string title,
            IEnumerable<KeyValuePair<string, Func<Task>>> options)
        {
            await DisplayOptions(dialog, title, Strings.Cancel, Strings.Back, options);
        }

        public static async Task DisplayOptions(this IDialogService dialog, string title,
            IEnumerable<KeyValuePair<string, ICommandEx>> options)
        {
            // Each command runs with a null parameter; ToDictionary throws ArgumentException on a
            // repeated label.
            var resolved = options.ToDictionary(o => o.Key, o => new Func<Task>(() => o.Value.TryExecuteAsync(null)));
            await DisplayOptions(dialog, title, Strings.Cancel, Strings.Back, resolved);
        }

        public static async Task DisplayOptions<T>(this IDialogService dialog, string title, IEnumerable<KeyValuePair<string, T>> options,
            Func<T, Task> handler)
        {
            // Passes an empty destruction label here, where the overloads without a handler use
            // Strings.Back.
            await dialog.DisplayOptions(title, Strings.Cancel, "", options, handler);
        }

        public static async Task DisplayOptions<T>(this IDialogService dialog, string title, IEnumerable<T> options,
            Func<T, Task> handler)
        {
            await dialog.DisplayOptions(title, Strings.Cancel, "", options, handler);
        }

        public static async Task DisplayOptions<T>(this IDialogService dialog, string title, string cancel, string destruction,
            IEnumerable<T> options, Func<T, Task> handler)
        {
            // Enum options are labelled by their GetDescription text and other options by
            // ToString; two options with the same label make ToDictionary throw.
            var map = typeof(T).GetTypeInfo().IsEnum
                ? options.ToDictionary(o => (o as Enum).GetDescription())
                : options.ToDictionary(o => o.ToString());
            await dialog.DisplayOptions(title, cancel, destruction, map, handler);
        }

        public static async Task DisplayOptions<T>(this IDialogService dialog, string title, string cancel, string destruction,
            IEnumerable<KeyValuePair<string, T>> options, Func<T, Task> handler)
        {
            // Each closure captures its own pair, so choosing a label calls handler with that
            // label's value.
            var resolved = options.ToDictionary(o => o.Key, o => new Func<Task>(() => handler(o.Value)));
            await DisplayOptions(dialog, title, cancel, destruction, resolved);
        }

        public static async Task DisplayOptions(this IDialogService dialog, string title, string cancel, string destruction,
            IEnumerable<KeyValuePair<string, Func<Task>>> options)
        {
            // Null options end the call without showing anything.
            if (options == null) return;
            var selected = await dialog.DisplayOptions(title, cancel, destruction, options);
            // A null selection leaves no delegate to run, so nothing further happens.
            if (selected == null) return;
            await selected();
        }

        public static Task Alert(this IDialogService dialog, string message)
        {
            // Uses an empty title and a null third argument, so the message carries all the text.
            return dialog.Alert("", message, null);
        }

        public static Task<bool> Confirm(this IDialogService dialog, string confirmation)
        {
            return dialog.Confirm("", confirmation, null, null);
        }
    }
}
