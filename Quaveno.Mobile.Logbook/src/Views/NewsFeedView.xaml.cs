/*
 * Code-behind for a news feed page: the constructor loads the XAML layout, adds a refresh toolbar
 * item on every platform except iOS, then calls AutoWire. The toolbar item runs whatever
 * RefreshCommand the page's binding context exposes. GenerateStub lazily yields 2000 sample notes
 * with values cycled from their index.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using GalraTec;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Quaveno.Mobile.Logbook.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsFeedView : ContentPage
    {
        public NewsFeedView()
        {
            InitializeComponent();

            if (Device.RuntimePlatform != Device.iOS)
            {
                // Apparently the pull to refresh is enough on iOS
                ToolbarItems.Add(RefreshToolbarItem);
            }

            this.AutoWire();
        }

        /// <summary>
        /// The getter builds a new ToolbarItem on every read, so each access returns a separate
        /// instance.
        /// </summary>
        public static ToolbarItem RefreshToolbarItem
        {
            get
            {
                var item = new ToolbarItem()
                {
                    Text = Strings.Refresh,
                };
                // The "RefreshCommand" path is resolved against the item's inherited binding
                // context; without that property the item has no command to run.
                item.SetBinding(MenuItem.CommandProperty, new Binding("RefreshCommand"));
                // Secondary places the item in the overflow menu instead of the main toolbar.
                item.Order = ToolbarItemOrder.Secondary;
                item.IconImageSource = "ic_autorenew_white.png";
                return item;
            }
        }

        private IEnumerable<object> GenerateStub()
        {
            // Each note's fields come from the index by modulo; for example, i = 17 gives
            // CriticalityID 1, Type 3, Reaction 5, AttachmentCount 3 and timestamps 17 days back.
            foreach (var i in Enumerable.Range(0, 2000))
            {
                // The clock is read again for each note, so the date offsets are measured from
                // slightly different instants.
                var now = DateTime.Now;
                yield return new NoteDTO()
                {
                    ID = 6064,
                    EditedTimestamp = now.AddDays(-i),
                    EditedBy = i + 1,
                    EditedByCurrentUser = false,
                    EditedByName = i + " - Alex Sample",
                    CriticalityID = i % 4,
                    Description = "I would like to have a place to put more informations in our tune tool",
                    Comment = @"As some of you alredy know, in our old tune tool there was a place to volum, SP etc...
Sometimes,
                    we need to do a tune in level control.
         In attached:",
                    Groups = new string[]{
                        "QUAVENO CHANNEL",
                        "MILL STATUS"
                    },
                    Keywords = new string[]{
                        "Weekly report",
                        "Northmill (Riverside)"
                    },
                    Type = (NoteType)(short)(i % 14),
                    Reaction = (ReactionType)(i % 6),
                    AttachmentCount = i % 7,
                    FeedbackCount = i % 6,
                    Criticality = "",

                    MostRecentTimestamp = now.AddDays(-i),
                    Timestamp = now.AddDays(-i),
                    ReactionID = 0,
                    CriticalityColor = i % 4
                };
            }
        }

    }
}
