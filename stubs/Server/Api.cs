// Stand-in for the service back end: the REST routes the apps call through Quaveno.Service.Shared.Clients'
// Refit clients and the plain image GETs. Filters and pages what the Db holds.
using System.Text.Json.Nodes;
using static Quaveno.Stubs.Server.Db;

namespace Quaveno.Stubs.Server;

/// <summary>One request: the caller (from the bearer token), the raw body and its JSON, route and query values.</summary>
internal sealed class Req
{
    public HttpContext Ctx; public Db Db; public JsonObject User; public byte[] Raw;
    JsonNode body; bool parsed;
    public JsonNode Body { get { if (!parsed) { parsed = true; try { body = Raw.Length > 0 ? JsonNode.Parse(Raw) : null; } catch { } } return body; } }
    public int Uid => I(User, "ID");
    public string R(string key) => Ctx.Request.RouteValues[key]?.ToString();
    public int Id(string key = "id") => int.Parse(R(key));
    public string Q(string key) => Ctx.Request.Query[key].FirstOrDefault();
    public IEnumerable<string> Qs(string key) => Ctx.Request.Query[key].SelectMany(v => v.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
    public DateTime? QDate(string key) => DateTime.TryParse(Q(key), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d) ? d : null;
}

internal static partial class Api
{
    // Enum names as the Refit URL formatter writes them (numbers are taken as they are).
    static readonly Dictionary<string, string[]> Enums = new() {
        ["AttachmentEntity"] = ["Unknown", "Logbook", "ProcessEquipment", "CheckListItem", "RouteFeedbackDetail", "InstallationLocal", "Tag", "Lecture", "LectureUserAttachment", "MeetingCommentAttachment", "MeetingAgendaAttachment", "AssistantEditor", "MiningModelAttachment"],
        ["AccessType"] = ["Membership", "Write", "Read"],
        ["NoteType"] = ["News", "Article", "Discussion", "Instruction", "Recommendation", "Idea", "LessonLearned", "RiskCondition", "UnsafeAct", "Incident", "Accident", "ServiceRequest", "HouseKeeping", "Notification", "Emergency", "SparepartRequest", "Training", "ProductionLosses"],
        ["NoteStatusType"] = ["Open", "Approved", "Implementation", "Done", "Closed"],
        ["NoteQueryType"] = ["All", "Recommended", "TopUsers", "PostRelevance", "MyMentions", "ReadLater"],
        ["ViewTypeLog"] = ["UI", "MobileDataAnalytics"],
    };
    const int Seen = 5, ReadLater = 4, LogbookEntity = 1, EquipmentEntity = 2;

    static int En(string type, string value) => int.TryParse(value, out var n) ? n : Array.FindIndex(Enums[type], e => e.Equals(value, StringComparison.OrdinalIgnoreCase));
    static bool Eq(string a, string b) => a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    static bool Has(JsonNode n, string key, string text) => S(n, key)?.Contains(text, StringComparison.OrdinalIgnoreCase) == true;
    static JsonObject Clone(JsonObject o, params string[] drop) { var c = o.DeepClone().AsObject(); foreach (var k in drop) c.Remove(k); return c; }
    static IResult Ok() => Results.NoContent();
    static DateTime Utc(DateTime? d) => (d ?? DateTime.MinValue).ToUniversalTime();
    static DateTime Sec(DateTime d) => new(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond, d.Kind);

    static IEnumerable<JsonObject> Page(IEnumerable<JsonObject> items, Req r)
    {
        var offset = (int)(decimal.TryParse(r.Q("Offset"), System.Globalization.CultureInfo.InvariantCulture, out var o) ? o : 0);
        var max = int.TryParse(r.Q("MaxResults"), out var m) ? m : 0;
        items = items.Skip(offset);
        return max > 0 ? items.Take(max) : items;
    }

    static IEnumerable<JsonObject> Search(IEnumerable<JsonObject> items, string text, params string[] keys) =>
        string.IsNullOrWhiteSpace(text) ? items : items.Where(o => keys.Any(k => Has(o, k, text.Trim())));

    static IResult File(Db db, string key) => db.Files.TryGetValue(key, out var bytes)
        ? Results.Bytes(bytes, bytes.Length > 3 && bytes[0] == 0x89 && bytes[1] == 0x50 ? "image/png" : bytes.Length > 2 && bytes[0] == 0xFF && bytes[1] == 0xD8 ? "image/jpeg" : "application/octet-stream")
        : NotFound();

    public static void Map(WebApplication app, Db db)
    {
        void On(string verb, string pattern, Func<Req, IResult> handler, bool anon = false) =>
            app.MapMethods(pattern, [verb], async (HttpContext ctx) => {
                using var ms = new MemoryStream();
                await ctx.Request.Body.CopyToAsync(ms);
                var r = new Req { Ctx = ctx, Db = db, Raw = ms.ToArray() };
                var auth = ctx.Request.Headers.Authorization.ToString();
                lock (db)
                {
                    if (auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) && db.Tokens.TryGetValue(auth[7..].Trim(), out var uid))
                        r.User = db.Find("users", uid);
                    if (!anon && r.User == null) return Error(401, "Authorization has been denied for this request.");
                    return handler(r);
                }
            });

        JsonObject UserByEmail(string email) => db.All("users").FirstOrDefault(u => Eq(S(u, "Email"), email));
        IResult Token(JsonObject user) { var t = Guid.NewGuid().ToString(); db.Tokens[t] = I(user, "ID"); return Json(JsonValue.Create(t)); }
        JsonObject PublicUser(JsonObject u) => Clone(u, "Password", "Permission");
        string NameOf(int userId) { var u = db.Find("users", userId); return S(u, "Name") ?? S(u, "Username"); }
        bool CodeOk(JsonNode b) => db.Codes.TryGetValue(S(b, "Email") ?? "", out var c) && c == S(b, "Code");

        // ---- account (anonymous) ----
        On("POST", "/api/account/login", r => {
            var name = S(r.Body, "Username");
            var user = db.All("users").FirstOrDefault(u => (Eq(S(u, "Username"), name) || Eq(S(u, "Email"), name)) && S(u, "Password") == S(r.Body, "Password"));
            return user == null || user["Enabled"]?.GetValue<bool>() == false ? Error(401, "User or password do not match.") : Token(user);
        }, true);
        On("POST", "/api/account/login/anonymous", r => {
            var user = UserByEmail(S(r.Body, "Email"));
            return user == null || I(user, "Type") != 1 ? Error(401, "There is no anonymous account for this e-mail.") : Token(user);
        }, true);
        On("POST", "/api/account/logout", r => { db.Tokens.Remove(r.Ctx.Request.Headers.Authorization.ToString().Replace("Bearer ", "").Trim()); return Ok(); }, true);
        On("POST", "/api/account/code/generate", r => {
            var email = S(r.Body, "Email"); var signUp = I(r.Body, "Type") == 0; var known = UserByEmail(email) != null;
            if (string.IsNullOrWhiteSpace(email)) return Error(400, "The e-mail is required.", "Email");
            if (signUp && known) return Json(JsonValue.Create(2));
            if (!signUp && !known) return Json(JsonValue.Create(3));
            var code = db.Codes[email] = Random.Shared.Next(100000, 1000000).ToString();
            Console.WriteLine($"[mail] To: {email} | Subject: {(signUp ? "Account registration" : "Account recovery")} | Your verification code is {code}");
            return Json(JsonValue.Create(1));
        }, true);
        // A rejected code: SignInValidationStatus has no member for it, so it is refused with SignInCredentialStatus.InvalidCode's message.
        On("POST", "/api/account/code/confirm", r => CodeOk(r.Body) ? Json(JsonValue.Create(1)) : Error(400, "Invalid verification code!"), true);
        On("POST", "/api/account/credential/get", r => {
            if (!CodeOk(r.Body)) return Error(400, "Invalid verification code.", "Code");
            var u = UserByEmail(S(r.Body, "Email"));
            return Json(new JsonObject { ["Email"] = S(r.Body, "Email"), ["Code"] = S(r.Body, "Code"), ["Type"] = I(r.Body, "Type"), ["Name"] = S(u, "Username"), ["PhoneNumber"] = S(u, "PhoneNumber") });
        }, true);
        On("POST", "/api/account/credential/change", r => {
            var b = r.Body; var email = S(b, "Email"); var name = S(b, "Name");
            if (!CodeOk(b)) return Json(JsonValue.Create(0));
            if (string.IsNullOrEmpty(S(b, "Password"))) return Json(JsonValue.Create(3));
            var user = UserByEmail(email);
            if (string.IsNullOrWhiteSpace(name) || db.All("users").Any(u => u != user && Eq(S(u, "Username"), name))) return Json(JsonValue.Create(4));
            user ??= db.Add("users", new JsonObject { ["ID"] = db.NextId("users"), ["Email"] = email, ["Name"] = name, ["Type"] = 0, ["Enabled"] = true, ["CreatedTimestamp"] = Now, ["Permission"] = db.Data["newUserPermission"]?.DeepClone() });
            user["Username"] = name; user["PhoneNumber"] = S(b, "PhoneNumber"); user["Password"] = S(b, "Password"); user["EditedTimestamp"] = Now;
            db.Codes.Remove(email);
            return Json(JsonValue.Create(1));
        }, true);
        On("POST", "/api/account/credential/update", r => {
            if (S(r.User, "Password") != S(r.Body, "CurrentPassword")) return Json(JsonValue.Create(1));
            r.User["Password"] = S(r.Body, "NewPassword");
            return Json(JsonValue.Create(0));
        });

        // ---- configuration ----
        On("GET", "/api/configuration/currentuser", r => Json(PublicUser(r.User)));
        On("GET", "/api/configuration/currentuser/permission", r => r.User["Permission"] is JsonObject p ? Json(p) : NotFound());
        On("GET", "/api/configuration/users/{id:int}", r => db.Find("users", r.Id()) is { } u ? Json(PublicUser(u)) : NotFound());
        On("GET", "/api/configuration/users/{id:int}/avatar", r => File(db, $"users/{r.Id()}/avatar"), true);
        On("POST", "/api/configuration/currentuser/avatar", r => { db.Files[$"users/{r.Uid}/avatar"] = r.Raw; r.User["EditedTimestamp"] = Now; return Ok(); });
        On("POST", "/api/configuration/currentuser/millpreference", r => {
            JsonObject mill; // a mill without an ID is a new one (the profile's mill editor)
            if (I(r.Body, "ID") > 0) { if ((mill = db.Find("mills", I(r.Body, "ID"))) == null) return NotFound(); }
            else { mill = db.Add("mills", Clone(r.Body.AsObject())); mill["ID"] = db.NextId("mills"); mill["EditedBy"] = r.Uid; mill["EditedByName"] = NameOf(r.Uid); mill["EditedTimestamp"] = Now; }
            r.User["MillId"] = I(mill, "ID"); r.User["MillName"] = S(mill, "Name");
            r.User["CountryId"] = I(mill, "CountryID"); r.User["CountryName"] = S(mill, "CountryName");
            return Json(mill);
        });
        On("GET", "/api/configuration/countries", r => Json(db.All("countries")));
        On("GET", "/api/configuration/countries/{id:int}/mills", r => db.Find("countries", r.Id()) == null ? NotFound() : Json(db.All("mills").Where(m => I(m, "CountryID") == r.Id())));

        // ---- system, repository, risk-based maintenance lookups ----
        IResult Info(Req r) => Json(new JsonObject { ["Timestamp"] = Now, ["Version"] = S(db.Data["service"], "Version") });
        On("GET", "/api/system/info", Info);
        On("GET", "/api/diagnostics/serviceinfo", Info, true);
        JsonObject Latest(Req r) => db.All("repository").Where(e => I(e, "ComponentType") == I(r.Body, "ComponentType")).MaxBy(e => Version.Parse(S(e, "Version")));
        On("GET", "/repository/mobile/download", r => Latest(r) is { } e ? File(db, $"repository/{I(e, "ComponentType")}/{S(e, "Version")}") : NotFound());
        On("GET", "/repository/mobile/check", r => {
            if (Latest(r) is not { } latest) return NotFound();
            var result = Clone(latest, "ComponentType");
            result["UpdateAvailable"] = !Version.TryParse(S(r.Body, "Version"), out var v) || Version.Parse(S(latest, "Version")) > v;
            return Json(result);
        });
        foreach (var (route, collection) in new[] { ("workcenters", "workcenters"), ("notificationtypes", "notificationtypes"), ("priorities/simple", "priorities"), ("planninggroups", "planninggroups"), ("installationlocals/descriptions", "installationlocals") })
            On("GET", "/api/rbm/" + route, r => Json(db.All(collection)));

        Logbook(On, db, NameOf);
        Analytics(On, db);
        Displays(On, db);
        Attachments(On, db, NameOf);
    }

    static void Analytics(Action<string, string, Func<Req, IResult>, bool> on, Db db)
    {
        void On(string v, string p, Func<Req, IResult> h) => on(v, p, h, false);
        double Rating(Req r, string entity, int id) => db.All("ratings").Where(x => I(x, "UserID") == r.Uid && S(x, "Entity") == entity && I(x, "SubjectID") == id).Select(x => Num(x, "Rating")).FirstOrDefault();
        JsonObject Item(Req r, JsonObject tag) => new() {
            ["ID"] = I(tag, "ID"), ["Name"] = S(tag, "Name"), ["Description"] = S(tag, "Description"), ["ExtendedName"] = S(tag, "ExtendedTagName"),
            ["Type"] = I(tag, "DataType"), ["IsEnabled"] = B(tag, "IsEnabled"), ["IsFavorite"] = Rating(r, "tag", I(tag, "ID")) > 0 };
        JsonObject List(Req r, JsonObject list) { var c = Clone(list); c["IsFavorite"] = Rating(r, "taglist", I(list, "ID")) > 0; return c; }
        IEnumerable<JsonObject> Lists(Req r) => db.All("taglists").Where(l => B(l, "IsPublic") || I(l, "UserID") == r.Uid);
        IEnumerable<int> Recent(Req r, string entity) => db.All("logs")
            .Where(l => I(l, "UserID") == r.Uid && S(l, "Entity") == entity && (En("ViewTypeLog", r.R("viewType")) < 0 || I(l, "ViewType") == En("ViewTypeLog", r.R("viewType"))))
            .OrderByDescending(l => Utc(D(l, "Timestamp"))).Select(l => I(l, "SubjectID")).Distinct();
        IEnumerable<int> Favorites(Req r, string entity) => db.All("ratings").Where(x => I(x, "UserID") == r.Uid && S(x, "Entity") == entity && Num(x, "Rating") > 0).Select(x => I(x, "SubjectID"));
        IResult Log(Req r, string entity, string collection) {
            if (db.Find(collection, r.Id()) == null) return NotFound();
            var log = db.Add("logs", new JsonObject { ["ID"] = db.NextId("logs"), ["UserID"] = r.Uid, ["Entity"] = entity, ["SubjectID"] = r.Id(), ["ViewType"] = N(r.Body) ?? 0, ["Timestamp"] = Now });
            return Json(JsonValue.Create(I(log, "ID")));
        }
        IResult Rate(Req r, string entity, string collection) {
            if (db.Find(collection, r.Id()) == null) return NotFound();
            var rating = db.All("ratings").FirstOrDefault(x => I(x, "UserID") == r.Uid && S(x, "Entity") == entity && I(x, "SubjectID") == r.Id())
                ?? db.Add("ratings", new JsonObject { ["ID"] = db.NextId("ratings"), ["UserID"] = r.Uid, ["Entity"] = entity, ["SubjectID"] = r.Id() });
            rating["Rating"] = N(r.Body) ?? 0;
            return Json(JsonValue.Create(I(rating, "ID")));
        }
        var tags = "tags";
        On("POST", "/api/dataanalysis/tags", r => {
            var tagNames = (r.Body?["TagNames"] as JsonArray)?.Select(n => (string)n).ToList();
            var extNames = (r.Body?["TagExtendedNames"] as JsonArray)?.Select(n => (string)n).ToList();
            var found = db.All(tags).Where(t => (tagNames is not { Count: > 0 } || tagNames.Any(n => Eq(n, S(t, "Name")))) && (extNames is not { Count: > 0 } || extNames.Any(n => Eq(n, S(t, "ExtendedTagName")))));
            found = Search(found, S(r.Body, "SearchText"), "Name", "Description", "ExtendedTagName");
            var max = I(r.Body, "MaxResults");
            found = found.Skip(I(r.Body, "Offset"));
            return Json(max > 0 ? found.Take(max) : found);
        });
        On("GET", "/api/dataanalysis/tags", r => Json((r.Body as JsonArray ?? []).Select(n => (int)(N(n) ?? 0)).Select(id => db.Find(tags, id)).Where(t => t != null)));
        On("GET", "/api/dataanalysis/tags/{id:int}", r => db.Find(tags, r.Id()) is { } t ? Json(t) : NotFound());
        On("GET", "/api/dataanalysis/tagSearch", r => Json(Page(Search(db.All(tags), r.Q("SearchText"), "Name", "Description", "ExtendedTagName"), r).Select(t => Item(r, t))));
        On("GET", "/api/dataanalysis/tags/recent/{viewType}", r => Json(Recent(r, "tag").Select(id => db.Find(tags, id)).Where(t => t != null).Select(t => Item(r, t))));
        On("GET", "/api/dataanalysis/tags/favorites", r => Json(Favorites(r, "tag").Select(id => db.Find(tags, id)).Where(t => t != null).Select(t => Item(r, t))));
        On("POST", "/api/dataanalysis/tags/{id:int}/log", r => Log(r, "tag", tags));
        On("POST", "/api/dataanalysis/tags/{id:int}/rating", r => Rate(r, "tag", tags));
        On("GET", "/api/dataanalysis/taglists", r => Json(Page(Search(Lists(r), r.Q("SearchText"), "Name"), r).Select(l => List(r, l))));
        On("GET", "/api/dataanalysis/taglist/{id:int}", r => Lists(r).FirstOrDefault(l => I(l, "ID") == r.Id()) is { } l ? Json(List(r, l)) : NotFound());
        On("GET", "/api/dataanalysis/taglists/recent/{viewType}", r => Json(Recent(r, "taglist").Select(id => Lists(r).FirstOrDefault(l => I(l, "ID") == id)).Where(l => l != null).Select(l => List(r, l))));
        On("GET", "/api/dataanalysis/taglists/favorites", r => Json(Favorites(r, "taglist").Select(id => Lists(r).FirstOrDefault(l => I(l, "ID") == id)).Where(l => l != null).Select(l => List(r, l))));
        On("PUT", "/api/dataanalysis/taglists/{id:int}/log", r => Log(r, "taglist", "taglists"));
        On("PUT", "/api/dataanalysis/taglists/{id:int}/rating", r => Rate(r, "taglist", "taglists"));
        On("GET", "/api/dataanalysis/taglists/{id:int}/items", r => Lists(r).FirstOrDefault(l => I(l, "ID") == r.Id()) is { } l ? Json(l["TagInfos"] ?? new JsonArray()) : NotFound());
        On("GET", "/api/dataanalysis/trendvalues", r => {
            if (!int.TryParse(r.Q("TagID"), out var tagId) || db.Find(tags, tagId) == null) return NotFound();
            DateTime start = Utc(r.QDate("Start")), end = r.QDate("End") is { } e ? Utc(e) : DateTime.MaxValue;
            var points = db.All("trends").Where(t => I(t, "TagID") == tagId).SelectMany(t => (t["Points"] as JsonArray ?? []).OfType<JsonObject>());
            return Json(points.Where(p => Utc(D(p, "X")) >= start && Utc(D(p, "X")) <= end));
        });
    }

    static void Displays(Action<string, string, Func<Req, IResult>, bool> on, Db db)
    {
        on("GET", "/api/processdisplays", r => Json(db.All("processdisplays").Select(m => Clone(m, "FileContent"))), false);
        on("GET", "/api/processdisplays/{id:int}", r => db.Find("processdisplays", r.Id()) is { } m ? Json(m) : NotFound(), false);
        on("GET", "/api/processdisplays/{id:int}/objects", r => {
            if (db.Find("processdisplays", r.Id()) == null) return NotFound();
            return Json(db.All("objects").Where(o => I(o, "ModelID") == r.Id()).Select(o => {
                var c = Clone(o);
                if (c["Data"] is JsonObject data && db.Find("tags", I(data, "ID")) is { } tag) data["Value"] = Num(tag, "Value");
                return c;
            }));
        }, false);
        on("GET", "/api/processdisplays/{id:int}/background", r => File(db, $"processdisplays/{r.Id()}/background"), true);
        on("GET", "/api/processdisplays/{id:int}/thumbnail", r => File(db, $"processdisplays/{r.Id()}/thumbnail"), true);
        on("GET", "/api/processdisplays/menus", r => Json(db.All("menus")), false);
        on("GET", "/api/processdisplays/menus/{id:int}/items", r => db.Find("menus", r.Id()) == null ? NotFound() : Json(db.All("menuitems").Where(i => I(i, "ProcessDisplayMenuID") == r.Id()).OrderBy(i => I(i, "Order"))), false);

        IEnumerable<JsonObject> Parts(string collection, int equipmentId) => db.All(collection).Where(x => I(x, "EquipmentID") == equipmentId);
        on("GET", "/api/processequipments/{id:int}", r => {
            if (db.Find("equipments", r.Id()) is not { } e) return NotFound();
            var c = Clone(e);
            var attachments = db.All("attachments").Where(a => I(a, "SubjectType") == EquipmentEntity && I(a, "SubjectID") == r.Id()).Select(a => a.DeepClone()).ToArray();
            c["Attachments"] = new JsonArray(attachments); c["AttachmentsCount"] = attachments.Length; c["TagsCount"] = Ints(e, "TagIDs").Count();
            c["ControlValvesCount"] = Parts("controlvalves", r.Id()).Count(); c["OnOffValvesCount"] = Parts("onoffvalves", r.Id()).Count(); c["MotorsCount"] = Parts("motors", r.Id()).Count();
            return Json(c);
        }, false);
        on("GET", "/api/processequipments/{id:int}/variables", r => db.Find("equipments", r.Id()) is { } e ? Json(Ints(e, "TagIDs").Select(t => db.Find("tags", t)).Where(t => t != null)) : NotFound(), false);
        foreach (var part in new[] { "controls", "controlvalves", "onoffvalves", "motors" })
            on("GET", "/api/processequipments/{id:int}/" + part, r => db.Find("equipments", r.Id()) == null ? NotFound() : Json(Parts(part, r.Id())), false);
    }

    static void Attachments(Action<string, string, Func<Req, IResult>, bool> on, Db db, Func<int, string> nameOf)
    {
        JsonObject Mine(Req r, JsonObject a) { var c = Clone(a); c["EditedByCurrentUser"] = I(a, "EditedBy") == r.Uid; return c; }
        on("GET", "/api/attachments/{entity}/{subjectId:int}", r => Json(db.All("attachments")
            .Where(a => I(a, "SubjectType") == En("AttachmentEntity", r.R("entity")) && I(a, "SubjectID") == r.Id("subjectId")).Select(a => Mine(r, a))), false);
        on("DELETE", "/api/attachments/{entity}", r => {
            var ids = r.Qs("ids").ToHashSet(StringComparer.OrdinalIgnoreCase);
            foreach (var a in db.All("attachments").Where(a => ids.Contains(S(a, "ID"))).ToList()) { db["attachments"].Remove(a); db.Files.Remove($"attachments/{S(a, "ID")}"); }
            return Ok();
        }, false);
        on("POST", "/api/attachments/{entity}", r => {
            var id = Guid.TryParse(r.Q("ID"), out var g) && g != Guid.Empty ? g : Guid.NewGuid();
            db["attachments"].Remove(db.All("attachments").FirstOrDefault(a => S(a, "ID") == id.ToString()));
            var a = db.Add("attachments", new JsonObject {
                ["ID"] = id.ToString(), ["SubjectType"] = En("AttachmentEntity", r.R("entity")), ["SubjectID"] = int.TryParse(r.Q("SubjectID"), out var s) ? s : 0,
                ["Description"] = r.Q("Description"), ["Filename"] = r.Q("Filename"), ["FileByteLength"] = r.Raw.Length,
                ["EditedBy"] = r.Uid, ["EditedByName"] = nameOf(r.Uid), ["EditedTimestamp"] = Now });
            db.Files[$"attachments/{id}"] = r.Raw;
            return Json(Mine(r, a));
        }, false);
        foreach (var kind in new[] { "content", "preview" })
        {
            on("GET", "/api/attachments/{entity}/{id:guid}/" + kind, r => File(db, $"attachments/{r.GuidId()}"), true);
            on("GET", "/api/attachments/{entity}/{id:guid}/" + kind + "/{name}", r => File(db, $"attachments/{r.GuidId()}"), true);
        }
    }

    static string GuidId(this Req r) => Guid.Parse(r.R("id")).ToString();
}
