/*
 * Command that turns its parameter into text and opens it as a Uri through the start-up navigator;
 * new Uri(string) rejects relative text.
 */
using System;

namespace Quaveno.Shared.Core
{
    public class OpenUriCommand : AsyncCommand
    {
        public OpenUriCommand(IStartUpNavigator navigator)
            : base("-> Open Uri", async uri => await navigator.OpenUriAsync(new Uri(uri.ToString())))
        {
        }
    }
}
