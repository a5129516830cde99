// Stand-in for the service back end: the logbook routes (notes, groups, templates, comments, reactions,
// contributions, update reports), computed from the notes, comments and reactions the Db holds.
using System.Text.Json.Nodes;
using static Quaveno.Stubs.Server.Db;

namespace Quaveno.Stubs.Server;

internal static partial class Api
{
    static void Logbook(Action<string, string, Func<Req, IResult>, bool> on, Db db, Func<int, string> nameOf)
    {
        void On(string v, string p, Func<Req, IResult> h) => on(v, p, h, false);
        bool Member(Req r, JsonObject g) => Ints(g, "MemberIDs").Contains(r.Uid);
        bool Visible(Req r, JsonObject g) => I(g, "Privacy") != 1 || Member(r, g); // NoteGroupPrivacy.Private = 1
        IEnumerable<JsonObject> GroupsOf(JsonObject n) => Ints(n, "GroupIds").Select(id => db.Find("groups", id)).Where(g => g != null);
        bool NoteVisible(Req r, JsonObject n) => I(n, "EditedBy") == r.Uid || !GroupsOf(n).Any() || GroupsOf(n).Any(g => Visible(r, g));
        JsonObject Reaction(Req r, string kind, int id) => db.All("reactions").FirstOrDefault(x => S(x, "Kind") == kind && I(x, "SubjectID") == id && I(x, "EditedBy") == r.Uid);
        IEnumerable<JsonObject> Reactions(string kind, int id) => db.All("reactions").Where(x => S(x, "Kind") == kind && I(x, "SubjectID") == id && I(x, "ReactionType") != Seen);
        JsonArray Details(string kind, int id) => new(Reactions(kind, id).Select(x => (JsonNode)new JsonObject {
            ["UserID"] = I(x, "EditedBy"), ["Username"] = nameOf(I(x, "EditedBy")), ["Reaction"] = I(x, "ReactionType") }).ToArray());
        JsonObject Summary(string kind, int id) => new() {
            ["SubjectID"] = id, ["Count"] = Reactions(kind, id).Count(), ["ItemDetails"] = Details(kind, id),
            ["Items"] = new JsonArray(Reactions(kind, id).GroupBy(x => I(x, "ReactionType")).Select(g => (JsonNode)new JsonObject { ["Count"] = g.Count(), ["Reaction"] = g.Key }).ToArray()) };
        IResult React(Req r, string kind, string collection, string key) {
            var id = r.Id(key);
            if (db.Find(collection, id) == null) return NotFound();
            var x = Reaction(r, kind, id) ?? db.Add("reactions", new JsonObject { ["ID"] = db.NextId("reactions"), ["Kind"] = kind, ["SubjectID"] = id, ["EditedBy"] = r.Uid });
            x["ReactionType"] = I(r.Body, "ReactionType"); x["EditedTimestamp"] = Now;
            return Json(Clone(x, "Kind"));
        }
        IEnumerable<JsonObject> FeedbacksOf(int noteId) => db.All("feedbacks").Where(f => I(f, "SubjectID") == noteId).OrderByDescending(f => Utc(D(f, "EditedTimestamp")));
        JsonObject Feedback(Req r, JsonObject f) {
            var c = Clone(f); var x = Reaction(r, "feedback", I(f, "ID"));
            c["UserOwns"] = I(f, "EditedBy") == r.Uid; c["ReactionType"] = x == null ? null : I(x, "ReactionType"); c["ReactionID"] = I(x, "ID");
            c["ReactionSummary"] = Summary("feedback", I(f, "ID"));
            return c;
        }
        JsonObject Note(Req r, JsonObject n) {
            var id = I(n, "ID"); var c = Clone(n, "KeywordIds", "TagIds"); var x = Reaction(r, "note", id); var latest = FeedbacksOf(id).FirstOrDefault();
            var attachments = db.All("attachments").Where(a => I(a, "SubjectType") == LogbookEntity && I(a, "SubjectID") == id).Select(a => a.DeepClone()).ToArray();
            c["EditedByCurrentUser"] = I(n, "EditedBy") == r.Uid; c["UserOwns"] = I(n, "EditedBy") == r.Uid; c["UserBelongsToGroup"] = GroupsOf(n).Any(g => Member(r, g));
            c["Reaction"] = x == null ? null : I(x, "ReactionType"); c["ReactionID"] = I(x, "ID"); c["ReactionEditedBy"] = x == null ? null : I(x, "EditedBy");
            c["FeedbackCount"] = FeedbacksOf(id).Count(); c["LatestFeedback"] = latest == null ? null : Feedback(r, latest);
            c["Attachments"] = new JsonArray(attachments); c["AttachmentCount"] = attachments.Length;
            return c;
        }
        static IEnumerable<JsonObject> AnyOf(IEnumerable<JsonObject> q, IEnumerable<int> wanted, Func<JsonObject, IEnumerable<int>> values, bool all = false) {
            var w = wanted.ToList();
            return w.Count == 0 ? q : q.Where(n => all ? w.All(values(n).Contains) : values(n).Any(w.Contains));
        }
        IEnumerable<int> QInts(Req r, string key, string type = null) => r.Qs(key).Select(v => type == null ? (int.TryParse(v, out var i) ? i : -1) : En(type, v));

        On("GET", "/api/logbook/notes", r => {
            var q = db.All("notes").Where(n => NoteVisible(r, n));
            var text = r.Q("SearchText");
            if (!string.IsNullOrWhiteSpace(text)) q = q.Where(n => Has(n, "Description", text) || Has(n, "Comment", text) || Has(n, "EditedByName", text));
            q = AnyOf(q, QInts(r, "Types", "NoteType"), n => [I(n, "Type")]);
            q = AnyOf(q, QInts(r, "StatusTypes", "NoteStatusType"), n => [I(n, "Status")]);
            q = AnyOf(q, QInts(r, "CriticalityIds"), n => [I(n, "CriticalityID")]);
            q = AnyOf(q, QInts(r, "UserIds"), n => [I(n, "EditedBy")]);
            q = AnyOf(q, QInts(r, "GroupIds"), n => Ints(n, "GroupIds"));
            q = AnyOf(q, QInts(r, "TagIds"), n => Ints(n, "TagIds"));
            q = AnyOf(q, QInts(r, "KeywordIds"), n => Ints(n, "KeywordIds"), r.Q("AllKeywords")?.ToLower() == "true");
            var archived = r.Q("IsArchived")?.ToLower() == "true";
            q = q.Where(n => B(n, "IsArchived") == archived);
            if (r.QDate("StartTimestamp") is { } start) q = q.Where(n => Utc(D(n, "MostRecentTimestamp")) >= Utc(start));
            if (r.QDate("FinishTimestamp") is { } finish) q = q.Where(n => Utc(D(n, "MostRecentTimestamp")) <= Utc(finish));
            if (r.Q("OnlyNew")?.ToLower() == "true") q = q.Where(n => I(n, "EditedBy") != r.Uid && Reaction(r, "note", I(n, "ID")) == null);
            var type = En("NoteQueryType", r.Q("QueryType") ?? "0");
            if (type == 5) q = q.Where(n => Reaction(r, "note", I(n, "ID")) is { } x && I(x, "ReactionType") == ReadLater);
            var mention = "@" + S(r.User, "Username");
            if (type == 4) q = q.Where(n => Has(n, "Description", mention) || Has(n, "Comment", mention) || FeedbacksOf(I(n, "ID")).Any(f => Has(f, "Content", mention)));
            return Json(Page(q.OrderByDescending(n => Utc(D(n, "MostRecentTimestamp"))), r).Select(n => Note(r, n)));
        });
        On("GET", "/api/logbook/notecreationoptions", r => Json(new JsonObject { ["Keywords"] = db["keywords"].DeepClone(), ["Criticalities"] = db["criticalities"].DeepClone() }));
        On("PUT", "/api/logbook/notes", r => {
            var e = r.Body; JsonObject n; var now = Now; // one time, so a new note is not read as edited after its creation
            if (I(e, "ID") > 0) { if ((n = db.Find("notes", I(e, "ID"))) == null) return NotFound(); }
            else n = db.Add("notes", new JsonObject { ["ID"] = db.NextId("notes"), ["CreatedTimestamp"] = now });
            foreach (var key in new[] { "Timestamp", "CriticalityID", "Description", "Comment", "Type", "AdditionalAnalysisRequired", "StartTimestamp", "FinishTimestamp", "Longitude", "Latitude", "WorkOrder", "IsArchived", "CountryId", "MillId", "Status" })
            { n.Remove(key); if (e?[key] is { } value) n[key] = value.DeepClone(); } // left out = the default, as IgnoreAndPopulate sends it
            n.Remove("TemplateID"); if (e?["TemplateId"] is { } template) n["TemplateID"] = template.DeepClone();
            n["GroupIds"] = new JsonArray(Ints(e, "Groups").Select(i => (JsonNode)i).ToArray());
            n["Groups"] = new JsonArray(Ints(e, "Groups").Select(i => S(db.Find("groups", i), "Name")).Where(s => s != null).Select(s => (JsonNode)s).ToArray());
            n["KeywordIds"] = new JsonArray(Ints(e, "Keywords").Select(i => (JsonNode)i).ToArray());
            n["Keywords"] = new JsonArray(Ints(e, "Keywords").Select(i => S(db.Find("keywords", i), "Name")).Where(s => s != null).Select(s => (JsonNode)s).ToArray());
            n["TagIds"] = new JsonArray(Ints(e, "Tags").Select(i => (JsonNode)i).ToArray());
            var criticality = db.Find("criticalities", I(e, "CriticalityID"));
            n["Criticality"] = S(criticality, "Name"); n["CriticalityColor"] = I(criticality, "Color");
            n["CountryName"] = S(db.Find("countries", I(e, "CountryId")), "Name"); n["MillName"] = S(db.Find("mills", I(e, "MillId")), "Name");
            n["EditedBy"] = r.Uid; n["EditedByName"] = nameOf(r.Uid); n["EditedTimestamp"] = now; n["MostRecentTimestamp"] = now;
            if (e?["ServiceRequest"] is JsonObject sr) {
                db["servicerequests"].Remove(db.Find("servicerequests", I(n, "ID"), "NoteID"));
                var copy = sr.DeepClone().AsObject(); copy["NoteID"] = I(n, "ID"); db.Add("servicerequests", copy);
            }
            return Json(JsonValue.Create(I(n, "ID")));
        });
        On("GET", "/api/logbook/notes/{id:int}/servicerequest", r => db.Find("servicerequests", r.Id(), "NoteID") is { } sr ? Json(Clone(sr, "NoteID")) : NotFound());
        On("PUT", "/api/logbook/notes/{id:int}/reactions", r => React(r, "note", "notes", "id"));
        On("GET", "/api/logbook/notes/{noteId:int}/reactionsummary", r => db.Find("notes", r.Id("noteId")) == null ? NotFound() : Json(Summary("note", r.Id("noteId"))));
        On("POST", "/api/logbook/notesreactioncountsummaries", r => Json(new JsonArray((r.Body as JsonArray ?? new JsonArray())
            .Select(i => (int)i).Where(id => db.Find("notes", id) != null).Select(id => (JsonNode)new JsonObject { ["ID"] = id, ["Count"] = Reactions("note", id).Count(),
                ["Reactions"] = Reactions("note", id).Select(x => I(x, "ReactionType")).Where(t => t <= ReadLater).Aggregate(0, (f, t) => f | 1 << (t + 1)) }).ToArray())));
        On("GET", "/api/logbook/notes/{noteId:int}/reactions", r => db.Find("notes", r.Id("noteId")) == null ? NotFound() : Json(Details("note", r.Id("noteId"))));
        On("GET", "/api/logbook/groups", r => {
            var access = En("AccessType", r.Q("accesstype") ?? r.Q("accessType") ?? "Read");
            return Json(db.All("groups").Where(g => access == 2 ? Visible(r, g) : Member(r, g)).Select(g => {
                var c = Clone(g, "MemberIDs");
                c["IsMember"] = Member(r, g); c["CanCurrentUserPostToGroup"] = Member(r, g); c["CanCurrentUserViewSomePost"] = Visible(r, g);
                return c;
            }));
        });
        On("GET", "/api/logbook/templates", r => Json(db.All("templates").Where(t => r.Q("type") == null || I(t, "Type") == En("NoteType", r.Q("type")))
            .Select(t => new JsonObject { ["ID"] = I(t, "ID"), ["Name"] = S(t, "Name"), ["Description"] = S(t, "Description"), ["Type"] = I(t, "Type") })));
        On("GET", "/api/logbook/templates/{id:int}", r => db.Find("templates", r.Id()) is { } t ? Json(t) : NotFound());
        On("GET", "/api/logbook/feedbacks", r => int.TryParse(r.Q("noteId"), out var id) && db.Find("notes", id) != null ? Json(FeedbacksOf(id).Select(f => Feedback(r, f))) : NotFound());
        On("PUT", "/api/logbook/feedbacks", r => {
            var b = r.Body; var note = db.Find("notes", I(b, "SubjectID")); JsonObject f;
            if (note == null) return NotFound();
            if (I(b, "ID") > 0) { if ((f = db.Find("feedbacks", I(b, "ID"))) == null) return NotFound(); }
            else f = db.Add("feedbacks", new JsonObject { ["ID"] = db.NextId("feedbacks"), ["SubjectID"] = I(note, "ID"), ["Timestamp"] = Now, ["EditedBy"] = r.Uid, ["EditedByName"] = nameOf(r.Uid) });
            f["Content"] = S(b, "Content"); f["ParentID"] = I(b, "ParentID"); f["EditedTimestamp"] = Now;
            if (db.Find("feedbacks", I(b, "ParentID")) is { } parent) { f["ParentEditedBy"] = I(parent, "EditedBy"); f["ParentEditedByName"] = S(parent, "EditedByName"); }
            note["MostRecentTimestamp"] = Now;
            return Json(Feedback(r, f));
        });
        On("PUT", "/api/logbook/feedbacks/{feedbackId:int}/reactions", r => React(r, "feedback", "feedbacks", "feedbackId"));
        On("GET", "/api/logbook/feedbacks/{feedbackId:int}/reactionsummary", r => db.Find("feedbacks", r.Id("feedbackId")) == null ? NotFound() : Json(Summary("feedback", r.Id("feedbackId"))));
        On("GET", "/api/logbook/feedbacks/{feedbackId:int}/reactions", r => db.Find("feedbacks", r.Id("feedbackId")) == null ? NotFound() : Json(Details("feedback", r.Id("feedbackId"))));

        // A contribution point per note and per comment written in the period.
        On("GET", "/api/logbook/contributionsummary", r => {
            DateTime start = Utc(r.QDate("start")), end = r.QDate("end") is { } e ? Utc(e) : DateTime.MaxValue;
            bool In(JsonObject o) => Utc(D(o, "EditedTimestamp")) >= start && Utc(D(o, "EditedTimestamp")) < end;
            var points = db.All("notes").Concat(db.All("feedbacks")).Where(In).GroupBy(o => I(o, "EditedBy")).ToDictionary(g => g.Key, g => g.Count());
            JsonObject Of(int uid) => new() { ["UserID"] = uid, ["Points"] = points.GetValueOrDefault(uid), ["Username"] = nameOf(uid) };
            var limit = int.TryParse(r.Q("limit") ?? r.Q("maxResults"), out var l) ? l : 20;
            return Json(new JsonObject { ["UserContribution"] = Of(r.Uid), ["TopContributors"] = new JsonArray(points.OrderByDescending(p => p.Value).Take(limit).Select(p => (JsonNode)Of(p.Key)).ToArray()) });
        });

        // Notes edited, commented or reacted to by others after `since` (compared to the second, as the query carries it),
        // and whether such a text (the note's or a comment's) mentions the caller ("@" + username).
        List<JsonObject> Updates(Req r) {
            var since = Utc(r.QDate("since"));
            var mention = "@" + S(r.User, "Username");
            var items = new List<JsonObject>();
            foreach (var n in db.All("notes").Where(n => NoteVisible(r, n)))
            {
                int id = I(n, "ID"), editor = I(n, "EditedBy");
                bool After(JsonObject o) => Sec(Utc(D(o, "EditedTimestamp"))) > since && I(o, "EditedBy") != r.Uid;
                var edited = After(n) ? n : null;
                var feedback = FeedbacksOf(id).Where(After).FirstOrDefault();
                var reaction = Reactions("note", id).Where(After).MaxBy(x => Utc(D(x, "EditedTimestamp")));
                var mentioned = FeedbacksOf(id).Where(After).FirstOrDefault(f => Has(f, "Content", mention)) ?? (edited != null && (Has(n, "Description", mention) || Has(n, "Comment", mention)) ? n : null);
                var events = new[] { edited, feedback, reaction, mentioned }.Where(x => x != null).ToList();
                if (events.Count == 0) continue;
                var others = events.Count(x => I(x, "EditedBy") != editor);
                var item = new JsonObject {
                    ["Id"] = id, ["Description"] = S(n, "Description"), ["Type"] = I(n, "Type"), ["EditedBy"] = editor, ["EditedByName"] = S(n, "EditedByName"),
                    ["EditedTimestamp"] = S(n, "EditedTimestamp"), ["CreatedTimestamp"] = S(n, "CreatedTimestamp") ?? S(n, "Timestamp"), ["HasUpdates"] = true,
                    ["LatestTimestamp"] = events.Select(x => D(x, "EditedTimestamp").Value).MaxBy(d => Utc(d)).ToString("o"), ["IsUpdate"] = edited != null,
                    ["EditionUpdated"] = edited != null, ["EditionUpdatedBy"] = edited == null ? null : editor, ["UpdateCount"] = events.Count,
                    ["HasMultipleUpdates"] = events.Count > 1, ["NonEditorUpdateCount"] = others, ["HasNonEditorUpdates"] = others > 0, ["HasMultipleNonEditorUpdates"] = others > 1 };
                if (feedback != null)
                    foreach (var (k, v) in new (string, JsonNode)[] { ("FeedbackUpdated", true), ("FeedbackUpdatedBy", I(feedback, "EditedBy")), ("FeedbackId", I(feedback, "ID")), ("Feedback", S(feedback, "Content")),
                        ("FeedbackEditedBy", I(feedback, "EditedBy")), ("FeedbackEditedByName", S(feedback, "EditedByName")), ("FeedbackTimestamp", S(feedback, "EditedTimestamp")) }) item[k] = v;
                if (reaction != null)
                    foreach (var (k, v) in new (string, JsonNode)[] { ("ReactionUpdated", true), ("ReactionUpdatedBy", I(reaction, "EditedBy")), ("ReactionId", I(reaction, "ID")), ("Reaction", I(reaction, "ReactionType")),
                        ("ReactionEditedBy", I(reaction, "EditedBy")), ("ReactionEditedByName", nameOf(I(reaction, "EditedBy"))), ("ReactionTimestamp", S(reaction, "EditedTimestamp")) }) item[k] = v;
                if (mentioned != null)
                    foreach (var (k, v) in new (string, JsonNode)[] { ("MentionUpdated", true), ("MentionEditedBy", I(mentioned, "EditedBy")), ("MentionEditedByName", S(mentioned, "EditedByName")), ("MentionedUserId", r.Uid),
                        ("MentionedUserName", S(r.User, "Username")), ("MentionFeedbackId", mentioned == n ? null : I(mentioned, "ID")), ("MentionTimestamp", S(mentioned, "EditedTimestamp")) }) item[k] = v;
                items.Add(item);
            }
            return items.OrderByDescending(i => Utc(D(i, "LatestTimestamp"))).ToList();
        }
        On("GET", "/api/logbook/updates", r => {
            var items = Updates(r).Take(int.TryParse(r.Q("maxCount"), out var m) ? m : 5).ToList();
            return Json(new JsonObject { ["Timestamp"] = Now, ["Items"] = new JsonArray(items.ToArray<JsonNode>()), ["MostRecentTimestamp"] = items.Count > 0 ? S(items[0], "LatestTimestamp") : null });
        });
        On("GET", "/api/logbook/updates/exist", r => Json(JsonValue.Create(Updates(r).Count > 0)));
    }
}
