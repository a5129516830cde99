/*
 * Runs each app head end to end as a child process driven by a line script on its standard input,
 * against a stub server started from the seed data. Each test asserts on the printed screen text
 * or, for effects the screen does not show, on the server's own API. Run starts a throwaway server
 * for each call, while tests that query the server afterwards start their own and call RunOn so
 * that server outlives the app. In every script line, {server} is replaced by the server's URL.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xunit;

namespace Quaveno.Tests.Start
{
    /// <summary>
    /// The start of each app head as the README runs it: the device runner launches the head (its [Application] and
    /// launcher activity) in a process of its own, against the server stand-in started here, and a typed script moves
    /// through the first screen. A process per head, since an app's statics (container, settings, Forms) live per process.
    /// </summary>
    [Collection("device")]
    public class StartTests
    {
        /// <summary>The seed the README starts the server with (stubs/Server/seed.json), found from this file.</summary>
        static string Seed([CallerFilePath] string here = null) => Path.Combine(Path.GetDirectoryName(here), "../../../stubs/Server/seed.json");

        /// <summary>
        /// The test runs once for each head, and every head must show the data protection page
        /// first and reach the login page once ACCEPT is tapped.
        /// </summary>
        [Theory]
        [InlineData("Logbook")]
        [InlineData("DataAnalytics")]
        [InlineData("ProcessDisplay")]
        public async Task Head_starts_on_the_privacy_page_and_accepting_it_opens_the_login(string app)
        {
            var screen = await Run(app, "tap ACCEPT", "type ServerAddress = {server}");

            // Only the text after the first DataProtection is searched, so the button and the
            // login page must come after the privacy page; if the page is missing, the whole
            // screen text becomes the failure message.
            var first = screen.IndexOf("DataProtection", StringComparison.Ordinal);
            Assert.True(first >= 0, screen);
            Assert.Contains("<ACCEPT>", screen.Substring(first));
            Assert.Contains("== LoginPage ==", screen.Substring(first));
            // The typed {server} must appear in the address field as the stub server's loopback
            // URL.
            Assert.Contains("[ServerAddress: http://127.0.0.1:", screen);
        }

        [Fact]
        public async Task A_picked_file_is_attached_to_a_tag_uploaded_and_deleted()
        {
            // Each run gets its own temporary folder, so the picked file keeps a fixed name
            // without clashing with other runs.
            var file = Path.Combine(Directory.CreateTempSubdirectory("files").FullName, "pump_report.txt");
            await File.WriteAllTextAsync(file, "Seal wear on P-101");

            // The script attaches, uploads and deletes the file in one session, then goes back and
            // reopens the tag's attachments, so the final show lists them as they stand after the
            // deletion.
            var screen = await Run("DataAnalytics", "tap ACCEPT", "type ServerAddress = {server}", "type mail = ana", "type Password = ana123",
                "wait TT-102", "tap TT-102", "wait Attachments", "tap Attachments", "tap Add", "choose PickFile", "pick " + file,
                "tap Salvar", "wait Ana Lima", "tap pump_report.txt", "choose Delete", "choose Yes",
                "back", "wait TT-102", "tap TT-102", "wait Attachments", "tap Attachments", "show");

            // From the save onwards, the file name must be followed by whitespace and the
            // uploader's name.
            var saved = screen.Substring(screen.IndexOf("> tap Salvar", StringComparison.Ordinal));
            Assert.Matches(@"pump_report\.txt\s+Ana Lima", saved);
            var shown = screen.LastIndexOf("> show", StringComparison.Ordinal);
            // Only the text between the last show and the quit after it is checked, so the earlier
            // listing that still held the file does not count.
            Assert.DoesNotContain("pump_report", screen.Substring(shown, screen.IndexOf("> quit", shown, StringComparison.Ordinal) - shown));
            Assert.DoesNotContain("CouldNot", screen);
        }

        [Fact]
        public async Task A_picked_image_becomes_the_users_avatar()
        {
            var image = Path.Combine(Directory.CreateTempSubdirectory("files").FullName, "me.png");
            // Fixed image bytes are written so that the upload can be compared byte for byte
            // afterwards.
            await File.WriteAllBytesAsync(image, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAABAAAAAMCAIAAADkharWAAAAFUlEQVR4nGOIijpBEmIY1TCqATsCABD1HRBBEUlhAAAAAElFTkSuQmCC"));
            // This server stays alive after the app exits because the test then reads the stored
            // avatar from it.
            await using var server = await Quaveno.Stubs.Server.StubServer.StartAsync(Seed(), 0);

            await RunOn(server.Urls.First(), "Logbook", "tap ACCEPT", "type ServerAddress = {server}", "type mail = ana", "type Password = ana123",
                "wait Novo", "tap menu", "tap thumb", "wait Change Password", "tap thumb", "choose PickImage", "pick " + image, "show");

            using var http = new System.Net.Http.HttpClient();
            // The avatar stored for user 1 must equal the picked file's bytes exactly.
            Assert.Equal(await File.ReadAllBytesAsync(image), await http.GetByteArrayAsync(server.Urls.First() + "/api/configuration/users/1/avatar"));
        }

        [Fact]
        public async Task Groups_tab_lists_the_users_groups_and_opens_a_groups_feed()
        {
            var screen = await Run("Logbook", "tap ACCEPT", "type ServerAddress = {server}", "type mail = ana", "type Password = ana123",
                "wait Novo", "tap Groups", "wait Shift operators", "tap Operations", "wait Digester");

            var groups = screen.Substring(screen.IndexOf("> tap Groups", StringComparison.Ordinal));
            // (?m) makes ^ and $ match per line and \r? allows CRLF endings, so after tapping
            // Groups some line must hold only OPERATIONS.
            Assert.Matches(@"(?m)^OPERATIONS\r?$", groups);
            Assert.Matches(@"== \S+ - Operations ==", groups);
        }

        [Fact]
        public async Task Tapping_a_notes_reaction_bar_likes_it()
        {
            await using var server = await Quaveno.Stubs.Server.StubServer.StartAsync(Seed(), 0);
            var url = server.Urls.First();

            await RunOn(url, "Logbook", "tap ACCEPT", "type ServerAddress = {server}", "type mail = ana", "type Password = ana123",
                "wait Novo", "tap Notícias", "wait Small leak", "tap Like", "show");

            using var http = new System.Net.Http.HttpClient();
            // The API needs a bearer token, which is obtained by logging in with the script's
            // credentials; the login response body is the token string.
            var login = await http.PostAsync(url + "/api/account/login", JsonContent.Create(new { Username = "ana", Password = "ana123" }, options: new()));
            http.DefaultRequestHeaders.Authorization = new("Bearer", await login.Content.ReadFromJsonAsync<string>());
            var reactions = await http.GetFromJsonAsync<System.Text.Json.JsonElement[]>(url + "/api/logbook/notes/1/reactions");
            // The like must be stored as a reaction by user 1 whose value equals
            // ReactionType.Facebook.
            Assert.Contains(reactions, r => r.GetProperty("UserID").GetInt32() == 1 && r.GetProperty("Reaction").GetInt32() == (int)Quaveno.Service.Shared.Common.ReactionType.Facebook);
        }

        /// <summary>Runs the app on the device runner with the script on its input, against a server of its own; returns what it printed.</summary>
        static async Task<string> Run(string app, params string[] script)
        {
            // await using disposes the server only after RunOn returns, so it serves the whole app
            // run.
            await using var server = await Quaveno.Stubs.Server.StubServer.StartAsync(Seed(), 0);
            return await RunOn(server.Urls.First(), app, script);
        }

        /// <summary>The same against the server at <paramref name="serverUrl"/>.</summary>
        static async Task<string> RunOn(string serverUrl, string app, params string[] script)
        {
            var runner = Path.Combine(AppContext.BaseDirectory, "AndroidDevice.dll");
            var start = new ProcessStartInfo("dotnet", $"\"{runner}\" {app}") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            // A fresh phone: its storage and the app's settings in a new folder.
            var device = Directory.CreateTempSubdirectory("device").FullName;
            // Both variables point at the same fresh folder, so device storage and the settings
            // location start out empty together.
            start.Environment["ANDROID_DEVICE_ROOT"] = start.Environment["XDG_DATA_HOME"] = device;
            using var phone = Process.Start(start);
            // Both streams are drained in the background before any input is written, so the child
            // cannot block on a full pipe while the script is still being sent.
            var output = phone.StandardOutput.ReadToEndAsync();
            var errors = phone.StandardError.ReadToEndAsync();
            // A final quit is appended to end the app.
            foreach (var line in script.Append("quit"))
                await phone.StandardInput.WriteLineAsync(line.Replace("{server}", serverUrl));
            // Closing standard input marks the end of the script for the child.
            phone.StandardInput.Close();
            // After 180 seconds the process and its children are killed, and whatever was printed
            // by then is still returned.
            if (!phone.WaitForExit(180000)) phone.Kill(true);
            // Errors follow the output in the returned text, so the assertions see both.
            return await output + await errors;
        }
    }
}
