/*
 * Adds an extension method that turns a NoteDTO into a NoteEditDTO by handing the note and the
 * chosen group IDs, keyword IDs, service request and production losses to
 * NoteDTO.TransformToNoteEditDTO.
 */
namespace Quaveno.Service.Shared.Logbook
{
    using System.Collections.Generic;

    public static class NoteDTOExtensions
    {
        public static NoteEditDTO ToNoteEditDTO(
            this NoteDTO note,
            IEnumerable<int> selectedGroupsIDs,
            IEnumerable<int> selectedKeywordIDs,
            NoteServiceRequest serviceRequest,
            NoteProductionLosses productionLosses)
        {
            return NoteDTO.TransformToNoteEditDTO(
                note,
                selectedGroupsIDs,
                selectedKeywordIDs,
                serviceRequest,
                productionLosses);
        }
    }
}
