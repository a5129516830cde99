/*
 * User-facing exception whose message is always the CannotChangeNoteType string from Strings.
 */
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Logbook
{
    public class NoteTypeChangeException : UserException
    {
        public NoteTypeChangeException() : base(Strings.CannotChangeNoteType)
        {
        }
    }
}
