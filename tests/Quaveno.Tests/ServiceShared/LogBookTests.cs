/*
 * Tests two logbook DTO behaviours: a note template holding only an ID and a description converts
 * implicitly to a note with those values as TemplateID and Description and with Groups left null,
 * and a handler attached to a feedback's PropertyChanged hears the IsArchived change.
 */
using System.Collections.Generic;
using Quaveno.Service.Shared.Logbook;
using Xunit;

namespace Quaveno.Tests.ServiceShared
{
    public class LogBookTests
    {
        [Fact]
        public void ATemplateWithoutGroupsOrKeywordsConvertsToANote()
        {
            NoteDTO note = new NoteTemplateDetail { ID = 3, Description = "Gas leak" };

            Assert.Equal(3, note.TemplateID);
            Assert.Equal("Gas leak", note.Description);
            Assert.Null(note.Groups);
        }

        [Fact]
        public void HandlersAttachedThroughAFeedbackHearItsChanges()
        {
            var feedback = new FeedbackDTO();
            var changed = new List<string>();
            feedback.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            feedback.IsArchived = true;

            Assert.Contains(nameof(FeedbackDTO.IsArchived), changed);
        }
    }
}
