// One test per Logbook job, driving the view models the app creates, against the server stand-in.
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Quaveno.Mobile.Logbook;
using Quaveno.Mobile.Logbook.ViewModels;
using Quaveno.Mobile.Platform.Notifications;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.IoC;
using Xunit;

namespace Quaveno.Tests.Logbook
{
    /// <summary>
    /// Shares the "Settings" collection with OfflineTests, so xUnit runs these tests one after
    /// another with those tests and never in parallel with them. Both sets change process-wide
    /// settings.
    /// </summary>
    [Collection("Settings")]
    public class LogbookTests
    {
        /// <summary>
        /// Each fact hands only the job's name to LogbookContext.Run, which runs it against
        /// LogbookJobs. nameof ties each fact to a public static method of the same name there.
        /// </summary>
        [Fact] public Task LogInAndReadTheFeed() => LogbookContext.Run(nameof(LogInAndReadTheFeed));
        [Fact] public Task OpenAPostCommentAndReact() => LogbookContext.Run(nameof(OpenAPostCommentAndReact));
        [Fact] public Task WriteANoteWithKeywordAndGroupThenFindItInFeedAndSearch() => LogbookContext.Run(nameof(WriteANoteWithKeywordAndGroupThenFindItInFeedAndSearch));
        [Fact] public Task OpenAGroupsFeed() => LogbookContext.Run(nameof(OpenAGroupsFeed));
        [Fact] public Task SeeTheTopContributorsAndTheirPosts() => LogbookContext.Run(nameof(SeeTheTopContributorsAndTheirPosts));
        [Fact] public Task SeeAReactionSummary() => LogbookContext.Run(nameof(SeeAReactionSummary));
        [Fact] public Task ReceiveAnUpdateNotificationAfterAnotherUsersComment() => LogbookContext.Run(nameof(ReceiveAnUpdateNotificationAfterAnotherUsersComment));
        [Fact] public Task ReceiveAMentionNotificationAfterAnotherUsersCommentMentioningMe() => LogbookContext.Run(nameof(ReceiveAMentionNotificationAfterAnotherUsersCommentMentioningMe));
        [Fact] public Task ReceiveANotificationOfAnotherUsersNewPost() => LogbookContext.Run(nameof(ReceiveANotificationOfAnotherUsersNewPost));
    }

    /// <summary>The jobs, run in the app's load context.</summary>
    public static class LogbookJobs
    {
        /// <summary>
        /// Every job shares one running app and server, so posts, comments and reactions from
        /// earlier jobs stay visible here.
        /// </summary>
        static async Task<NewsFeedViewModel> FeedAsync()
        {
            // HomeAsync logs in only the first time, then returns to the home screen, and the
            // feed's view model is taken from there.
            var feed = (await LogbookApp.HomeAsync()).NewsFeedViewModel;
            // The refresh reloads the items from the server, so the feed reflects what earlier
            // jobs and Bruno's requests have written.
            await LogbookApp.Run(feed.RefreshCommand);
            return feed;
        }

        public static async Task LogInAndReadTheFeed()
        {
            var feed = await FeedAsync();

            // The seeded post has to arrive with its author's display name filled in.
            Assert.Contains(feed.Items, n => n.Model.Description == "Seal leak at the feed pump" && n.Model.EditedByName == "Bruno Costa");
            Assert.True(feed.HasContent);
        }

        public static async Task OpenAPostCommentAndReact()
        {
            var feed = await FeedAsync();
            // Single fails if seeded post 1 is missing or appears twice.
            var note = feed.Items.Single(n => n.Model.ID == 1);

            await LogbookApp.Run(feed.SelectCommand, note);
            // Waiting for a successful refresh makes sure the post's comments are loaded before
            // one is sent and then looked for.
            var details = await LogbookApp.Until(LogbookApp.Top<NoteDetailsViewModel>, vm => vm?.RefreshCommand.ExecutedSuccessfullyAtLeastOnce == true);
            details.Feedback = "Seal ordered";
            await LogbookApp.Run(details.SendFeedbackCommand);
            // The like command takes the note view model as its parameter.
            await LogbookApp.Run(note.LikeReactionCommand, note);

            Assert.Contains(details.Feedbacks, f => f.Content == "Seal ordered");
            // The test expects the like reaction to be stored as ReactionType.Facebook.
            Assert.Equal(ReactionType.Facebook, note.Model.Reaction);
            // A fresh feed is fetched from the server, so the reaction has to be stored there, not
            // only on the local model.
            Assert.Equal(ReactionType.Facebook, (await FeedAsync()).Items.Single(n => n.Model.ID == 1).Model.Reaction);
        }

        public static async Task WriteANoteWithKeywordAndGroupThenFindItInFeedAndSearch()
        {
            var feed = await FeedAsync();

            // A new post first asks how to start (blank or from a template kind); the user picks a blank one.
            string[] offered = null;
            // The handler records the offered buttons and answers with the blank option. Without
            // it the action sheet would get no answer.
            Xamarin.Forms.MessagingCenter.Subscribe<Xamarin.Forms.Page, Xamarin.Forms.Internals.ActionSheetArguments>(feed, "Xamarin.ShowActionSheet", (_, a) => { offered = a.Buttons.ToArray(); a.SetResult(GalraTec.Strings.New); });
            await LogbookApp.Run(feed.AddCommand);
            // Unsubscribing keeps later jobs that add posts from getting this automatic answer.
            Xamarin.Forms.MessagingCenter.Unsubscribe<Xamarin.Forms.Page, Xamarin.Forms.Internals.ActionSheetArguments>(feed, "Xamarin.ShowActionSheet");
            // If the sheet was never shown, offered stays null and the empty fallback makes
            // Contains fail instead of throwing.
            Assert.Contains(GalraTec.Strings.Template, offered ?? new string[0]);
            // Waiting for the editor's refresh makes sure AvailableGroups and AvailableKeywords
            // are filled before one of each is selected.
            var editor = await LogbookApp.Until(LogbookApp.Top<NoteEditorViewModel>, vm => vm?.RefreshCommand.ExecutedSuccessfullyAtLeastOnce == true);
            editor.Type = NoteType.News;
            editor.Criticality = "Low";
            editor.Description = "Chip conveyor restarted";
            editor.Comment = "After the belt change";
            editor.AvailableGroups.Single(g => g.Name == "Maintenance").Selected = true;
            editor.AvailableKeywords.Single(k => k.Name == "safety").Selected = true;
            // OK runs before Save, in that order.
            await LogbookApp.Run(editor.OkCommand);
            await LogbookApp.Run(editor.SaveCommand);

            // The saved post is polled for on the UI thread until it shows up in the feed, for up
            // to the 20-second default of Until.
            var saved = await LogbookApp.Until(() => feed.Items.FirstOrDefault(n => n.Model.Description == "Chip conveyor restarted"), n => n != null);
            Assert.Equal(new[] { "Maintenance" }, saved.Model.Groups);
            Assert.Equal(new[] { "safety" }, saved.Model.Keywords);

            await LogbookApp.Run(feed.SearchCommand);
            var search = await LogbookApp.Until(LogbookApp.Top<NewsFeedSearchViewModel>, vm => vm != null);
            search.SearchText = "conveyor";
            await LogbookApp.Run(search.SearchCommand);

            // Single requires "conveyor" to match this post only, among the seeded posts and any
            // added by other jobs.
            Assert.Equal("Chip conveyor restarted", Assert.Single(search.Items).Model.Description);
        }

        public static async Task OpenAGroupsFeed()
        {
            var groups = (await LogbookApp.HomeAsync()).UserGroupsViewModel;
            await LogbookApp.Run(groups.RefreshCommand);

            await LogbookApp.Run(groups.SelectCommand, groups.Groups.Single(g => g.Name == "Operations"));
            // A query with group ids tells the group's feed apart from the home feed. The refresh
            // condition makes sure its items are loaded.
            var feed = await LogbookApp.Until(LogbookApp.Top<NewsFeedViewModel>, vm => vm?.Query.GroupIds.Length > 0 && vm.RefreshCommand.ExecutedSuccessfullyAtLeastOnce);

            Assert.EndsWith("Operations", feed.Title);
            Assert.All(feed.Items, n => Assert.Contains("Operations", n.Model.Groups));
            // The test expects this seeded post to be absent from the Operations feed.
            Assert.DoesNotContain(feed.Items, n => n.Model.Description == "Bearing swap planned");
        }

        public static async Task SeeTheTopContributorsAndTheirPosts()
        {
            var menu = (await LogbookApp.HomeAsync()).HomeMenuViewModel;
            await LogbookApp.Run(menu.RefreshCommand);
            // Contributors are matched on Username, which holds the display name here.
            var bruno = menu.ContributionSummary.TopContributors.Single(c => c.Username == "Bruno Costa");

            await LogbookApp.Run(menu.ShowUserPostsCommand, bruno);
            // UserIds being set marks the feed opened for one user, as opposed to the home feed.
            var feed = await LogbookApp.Until(LogbookApp.Top<NewsFeedViewModel>, vm => vm?.Query.UserIds != null && vm.RefreshCommand.ExecutedSuccessfullyAtLeastOnce);

            Assert.True(bruno.Points >= 2);
            Assert.NotEmpty(feed.Items);
            // Every post in Bruno's feed must have EditedBy equal to 2.
            Assert.All(feed.Items, n => Assert.Equal(2, n.Model.EditedBy));
        }

        public static async Task SeeAReactionSummary()
        {
            // Seeded post 2 is expected to carry exactly one reaction in its summary.
            var note = (await FeedAsync()).Items.Single(n => n.Model.ID == 2);
            Assert.Equal(1, note.ReactionSummary.Count);

            // This command takes the note's ID as its parameter, where the like command takes the
            // note view model.
            await LogbookApp.Run(note.ShowReactionSummaryCommand, note.Model.ID);
            // The condition waits until the reactions have loaded, not just until the page exists.
            var summary = await LogbookApp.Until(LogbookApp.Top<ReactionSummaryDetailsViewModel>, vm => vm?.AllReactions?.Count > 0);

            // The single reaction must be an insight by Bruno, with no likes.
            Assert.Equal("Bruno Costa", Assert.Single(summary.InsightReactions).Username);
            Assert.Empty(summary.LikeReactions);
        }

        public static async Task ReceiveAnUpdateNotificationAfterAnotherUsersComment()
        {
            await LogbookApp.HomeAsync();
            // The update service is taken from the app's own container, and OnExecute runs one
            // pass directly, so the test does not wait for it to run by itself.
            var service = Container.Default.GetInstance<IServiceManager>().GetService<LogbookUpdateService>();
            LocalPlatformNotification received = null;
            // The subscription keeps the last notification raised. Disposing it at the end of the
            // job stops later jobs from writing into this variable.
            using var _ = Container.Default.GetInstance<IEventStream>().Of<LocalPlatformNotification>().Subscribe(n => received = n);

            // The comment goes on post 3 from Bruno's own client, as another user.
            await BrunoComments(3, "Thanks for the notes");

            await service.OnExecute();

            // The notification title is the commenter's name and the body contains the comment
            // text.
            Assert.Equal("Bruno Costa", received?.Title);
            Assert.Contains("Thanks for the notes", received.Body.ToString());
        }

        public static async Task ReceiveANotificationOfAnotherUsersNewPost()
        {
            await LogbookApp.HomeAsync();
            var service = Container.Default.GetInstance<IServiceManager>().GetService<LogbookUpdateService>();
            var received = new System.Collections.Generic.List<LocalPlatformNotification>();
            using var _ = Container.Default.GetInstance<IEventStream>().Of<LocalPlatformNotification>().Subscribe(received.Add);

            // The post is written directly to the server from Bruno's client.
            // EnsureSuccessStatusCode stops the job if the server refuses it.
            using var http = await Bruno();
            (await http.PutAsync("api/logbook/notes", Json("{\"Type\":0,\"CriticalityID\":1,\"Description\":\"Felt washed on PM2\",\"Groups\":[1]}"))).EnsureSuccessStatusCode();

            await service.OnExecute();

            // The list holds every notification the pass raises, and Contains accepts other ones
            // alongside the expected one.
            Assert.Contains(received, n => n.Title == "Bruno Costa" && n.Body.ToString().Contains("Felt washed on PM2"));
        }

        public static async Task ReceiveAMentionNotificationAfterAnotherUsersCommentMentioningMe()
        {
            await LogbookApp.HomeAsync();
            var service = Container.Default.GetInstance<IServiceManager>().GetService<LogbookUpdateService>();
            var received = new System.Collections.Generic.List<LocalPlatformNotification>();
            using var _ = Container.Default.GetInstance<IEventStream>().Of<LocalPlatformNotification>().Subscribe(received.Add);

            // The comment mentions ana, the user the app is logged in as.
            await BrunoComments(3, "@ana the pump readings are missing");

            await service.OnExecute();

            // The mention notification is recognised by its body prefix, not by the text of the
            // comment.
            Assert.Contains(received, n => n.Title == "Bruno Costa" && n.Body.ToString().StartsWith("mentioned you in your post"));
        }

        /// <summary>
        /// Bruno comments on a post from his own device, in a later second than the last update report's (the update
        /// query carries whole seconds).
        /// </summary>
        static async Task BrunoComments(int noteId, string content)
        {
            // The content is put into the JSON text without escaping, so it must not contain
            // double quotes or backslashes.
            using var http = await Bruno();
            (await http.PutAsync("api/logbook/feedbacks", Json($"{{\"SubjectID\":{noteId},\"Content\":\"{content}\"}}"))).EnsureSuccessStatusCode();
        }

        /// <summary>Bruno's own device, logged in.</summary>
        static async Task<HttpClient> Bruno()
        {
            // The timer may wake a few milliseconds before the second turns, so it waits again until it has.
            for (var second = DateTime.Now.Second; DateTime.Now.Second == second;)
                await Task.Delay(1000 - DateTime.Now.Millisecond);
            // Paths in later requests, such as "api/logbook/notes", are resolved against the
            // server's address.
            var http = new HttpClient { BaseAddress = new Uri(LogbookApp.ServerUrl) };
            // The login response body is the token as a JSON string, and trimming the quotes
            // leaves the bare token.
            var token = (await (await http.PostAsync("api/account/login", Json("{\"Username\":\"bruno\",\"Password\":\"bruno123\"}"))).Content.ReadAsStringAsync()).Trim('"');
            // The bearer header goes with every later request on this client.
            http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            // The caller owns the client and disposes it with using.
            return http;
        }

        /// <summary>
        /// Every request body is sent as UTF-8 JSON with the application/json content type.
        /// </summary>
        static StringContent Json(string json) => new StringContent(json, Encoding.UTF8, "application/json");
    }
}
