/*
 * Fixes the generic tag list item to DateTime x-values and adds notes, discrete values, string
 * points and UI commands.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.Configuration.DiscreteValues;
using TagDiscreteValue = Quaveno.Service.Shared.Configuration.DiscreteValues.TagDiscreteValue;
using Quaveno.Service.Shared.Historian;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// The DateTime argument makes inherited DataPoints a sequence of Xy&lt;DateTime, double&gt;.
    /// </summary>
    public interface ITagListItem : ITagListItem<DateTime>
    {
        IList<TagListNote> Notes { get; set; }
        
        IList<AbstractDiscreteValue> DiscreteValues { get; set; }
        
        /// <summary>
        /// Keyed by string, unlike the DiscreteValues list above.
        /// </summary>
        IDictionary<string, TagDiscreteValue> TagDiscreteValues { get; set; }

        IList<ValueStringPoint> ValueStringPoints { get; set; }
        
        ICommand ExpandCommand { get; set; }
        
        ICommand CollapseCommand { get; set; }
        
        ICommand ChangeValueCommand { get; set; }
        
        ICommand CopySelectedItemsCommand { get; set; }

        /// <summary>
        /// CanAddNotes is a query separate from AddNote, so callers can check it before adding.
        /// </summary>
        bool CanAddNotes();

        void AddNote(TagListNote note);

        /// <summary>
        /// Notes are addressed by an integer ID when updating or deleting.
        /// </summary>
        void UpdateNote(int noteId, string description);

        void DeleteNote(int noteId);
        
        /// <summary>
        /// Returns the DateTime-based interface type, so a clone keeps notes and commands reachable
        /// without a cast.
        /// </summary>
        new ITagListItem Clone();
    }
}
