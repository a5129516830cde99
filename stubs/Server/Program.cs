// Stand-in for the service back end (the real Quaveno service cannot be had). It serves the REST routes the
// apps call through Quaveno.Service.Shared.Clients' Refit clients, the plain image GETs, and the SignalR 2 hub
// "TagValues" (Hub.cs). Its data comes from a JSON seed file (objects in the DTO shapes the clients read) and from
// what clients send, kept in memory. Start: dotnet run --project stubs/Server -- <seed.json> [port]
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Quaveno.Stubs.Server;

public static class StubServer
{
    public static async Task Main(string[] args)
    {
        if (args.Length < 1) { Console.Error.WriteLine("usage: Quaveno.Stubs.Server <seed.json> [port]"); Environment.Exit(2); }
        var port = args.Length > 1 ? int.Parse(args[1]) : int.Parse(Environment.GetEnvironmentVariable("QUAVENO_STUB_PORT") ?? "5080");
        var app = await StartAsync(args[0], port);
        Console.WriteLine($"Stand-in server on {app.Urls.First()} with seed {Path.GetFullPath(args[0])}");
        await app.WaitForShutdownAsync();
    }

    /// <summary>Starts the server on 127.0.0.1:port (0 picks a free port; read it from app.Urls).</summary>
    public static async Task<WebApplication> StartAsync(string seedPath, int port = 0, double pushSeconds = 2)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        var db = new Db(seedPath);
        app.Use(async (ctx, next) => {
            try { await next(ctx); }
            catch (Exception e) when (!ctx.Response.HasStarted) { Console.Error.WriteLine($"{ctx.Request.Method} {ctx.Request.Path}: {e}"); await Db.Error(500, e.Message).ExecuteAsync(ctx); }
        });
        Api.Map(app, db);
        Hub.Map(app, db, TimeSpan.FromSeconds(pushSeconds));
        await app.StartAsync();
        return app;
    }
}

/// <summary>The in-memory data: the seed's collections (JSON arrays of DTO-shaped objects), files, tokens.</summary>
internal sealed class Db
{
    public readonly JsonObject Data;
    public readonly Dictionary<string, byte[]> Files = new(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, int> Tokens = new();
    public readonly Dictionary<string, string> Codes = new(StringComparer.OrdinalIgnoreCase);

    public Db(string seedPath)
    {
        Data = JsonNode.Parse(File.ReadAllText(seedPath)).AsObject();
        var dir = Path.GetDirectoryName(Path.GetFullPath(seedPath));
        // Trend points may give X as minutes relative to the server's start (e.g. -30), so the seed's trends stay recent.
        foreach (var point in All("trends").SelectMany(t => (t["Points"] as JsonArray ?? []).OfType<JsonObject>()).Where(p => p["X"]?.GetValueKind() == JsonValueKind.Number))
            point["X"] = DateTimeOffset.Now.AddMinutes(Num(point, "X")).ToString("o");
        foreach (var (key, value) in Data["files"] as JsonObject ?? new JsonObject())
        {
            var text = (string)value;
            var path = Path.Combine(dir, text);
            Files[key] = File.Exists(path) ? File.ReadAllBytes(path) : Convert.FromBase64String(text);
        }
    }

    public JsonArray this[string collection] => Data[collection] as JsonArray ?? (JsonArray)(Data[collection] = new JsonArray());

    public IEnumerable<JsonObject> All(string collection) => this[collection].OfType<JsonObject>();

    public JsonObject Find(string collection, int id, string key = "ID") => All(collection).FirstOrDefault(o => I(o, key) == id);

    public int NextId(string collection) => All(collection).Select(o => I(o, "ID")).DefaultIfEmpty(0).Max() + 1;

    public JsonObject Add(string collection, JsonObject item) { this[collection].Add(item); return item; }

    // JSON field readers: missing fields read as the default, as Newtonsoft's IgnoreAndPopulate sends them.
    public static string S(JsonNode n, string key) => n?[key] is JsonValue v ? (v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString()) : null;
    public static double? N(JsonNode n) => n is JsonValue v && v.GetValueKind() == JsonValueKind.Number ? double.Parse(v.ToJsonString(), System.Globalization.CultureInfo.InvariantCulture) : null;
    public static int I(JsonNode n, string key) => N(n?[key]) is { } d ? (int)d : int.TryParse(S(n, key), out var i) ? i : 0;
    public static double Num(JsonNode n, string key) => N(n?[key]) ?? 0;
    public static bool B(JsonNode n, string key) => n?[key] is JsonValue v && v.GetValueKind() == JsonValueKind.True;
    public static DateTime? D(JsonNode n, string key) => DateTime.TryParse(S(n, key), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out var d) ? d : null;
    public static IEnumerable<int> Ints(JsonNode n, string key) => (n?[key] as JsonArray ?? new JsonArray()).Select(x => (int)(N(x) ?? 0));
    public static string Now => DateTimeOffset.Now.ToString("o");

    static readonly JsonSerializerOptions Options = new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    public static IResult Json(JsonNode node) => Results.Text(node?.ToJsonString(Options) ?? "null", "application/json");
    public static IResult Json(IEnumerable<JsonObject> items) => Json(new JsonArray(items.Select(x => x?.DeepClone()).ToArray()));

    /// <summary>The HttpError {ID, Message, Errors} that Quaveno.Service.Shared.Clients' DomainExceptionHandler reads.</summary>
    public static IResult Error(int status, string message, string field = null) =>
        Results.Text(new JsonObject { ["ID"] = Guid.NewGuid().ToString(), ["Message"] = message,
            ["Errors"] = field == null ? null : new JsonObject { [field] = new JsonArray(message) } }.ToJsonString(Options), "application/json", null, status);

    public static IResult NotFound() => Error(404, "Not Found");
}
