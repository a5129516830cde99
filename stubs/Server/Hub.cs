// Stand-in for the service back end's SignalR 2 (ASP.NET SignalR, not Core) hub "TagValues" at /signalr, as the
// Microsoft.AspNet.SignalR.Client 2.4.2 HubConnection uses it: negotiate, connect/reconnect over serverSentEvents or
// longPolling, start, send (hub invocations Subscribe(int[]) / Unsubscribe(int[])), poll, ping, abort. Every push
// interval each tag's value moves to the next of its seed trend points (or seed "Values"), and each connection gets
// OnNext(int[] ids, double[] values) for the tags it subscribed.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using System.Threading.Channels;
using static Quaveno.Stubs.Server.Db;

namespace Quaveno.Stubs.Server;

internal static class Hub
{
    sealed class Conn
    {
        public readonly HashSet<int> Tags = new();
        public readonly Channel<string> Out = Channel.CreateUnbounded<string>();
        public long Cursor;
        public DateTime LastSeen = DateTime.UtcNow;
        public int Streams;
        public string Frame(IEnumerable<string> messages, bool init = false) =>
            $"{{\"C\":\"{Interlocked.Increment(ref Cursor)}\"{(init ? ",\"S\":1" : "")},\"M\":[{string.Join(",", messages)}]}}";
    }

    public static void Map(WebApplication app, Db db, TimeSpan push)
    {
        var conns = new ConcurrentDictionary<string, Conn>();
        var step = 0;
        Conn Get(HttpContext c) { var conn = conns.GetValueOrDefault(c.Request.Query["connectionToken"].ToString()); if (conn != null) conn.LastSeen = DateTime.UtcNow; return conn; }
        IResult Text(string s) => Results.Text(s, "application/json");

        string Values(Conn conn)
        {
            lock (db)
            {
                int[] wanted; lock (conn.Tags) wanted = conn.Tags.ToArray();
                var tags = wanted.Select(id => db.Find("tags", id)).Where(t => t != null).ToList();
                if (tags.Count == 0) return null;
                var ids = new JsonArray(tags.Select(t => (JsonNode)I(t, "ID")).ToArray());
                var values = new JsonArray(tags.Select(t => (JsonNode)Num(t, "Value")).ToArray());
                return new JsonObject { ["H"] = "TagValues", ["M"] = "OnNext", ["A"] = new JsonArray(ids, values) }.ToJsonString();
            }
        }

        void Tick()
        {
            lock (db)
            {
                step++;
                foreach (var tag in db.All("tags"))
                {
                    var series = (tag["Values"] as JsonArray)?.Select(v => N(v) ?? 0).ToList()
                        ?? db.All("trends").Where(t => I(t, "TagID") == I(tag, "ID")).SelectMany(t => (t["Points"] as JsonArray ?? []).Select(p => Num(p, "Y"))).ToList();
                    if (series.Count > 0) tag["Value"] = series[step % series.Count];
                }
            }
            foreach (var (token, conn) in conns)
            {
                // A connection with no open event stream is dropped on the next tick once 60 s
                // have passed since it was last seen, not after the 30 s DisconnectTimeout that
                // negotiate reports, which is the timeout a SignalR 2 server would apply.
                if (conn.Streams == 0 && DateTime.UtcNow - conn.LastSeen > TimeSpan.FromSeconds(60)) { conns.TryRemove(token, out _); continue; }
                conn.Out.Writer.TryWrite(Values(conn) ?? "");
            }
        }
        var timer = new Timer(_ => Tick(), null, push, push);
        app.Lifetime.ApplicationStopping.Register(() => timer.Dispose());

        app.MapGet("/signalr/negotiate", (HttpContext c) => {
            var token = Guid.NewGuid().ToString("N");
            // The connection is stored here at negotiate, and its token is a bare GUID that Get
            // looks up as it is; a SignalR 2 server keeps no state until the transport connects,
            // and it hands out a protected token that it decrypts.
            conns[token] = new Conn();
            return Results.Json(new {
                Url = "/signalr", ConnectionToken = token, ConnectionId = token, KeepAliveTimeout = 20.0, DisconnectTimeout = 30.0, ConnectionTimeout = 110.0,
                TryWebSockets = false, ProtocolVersion = c.Request.Query["clientProtocol"].FirstOrDefault() ?? "1.5", TransportConnectTimeout = 5.0, LongPollDelay = 0.0 },
                new System.Text.Json.JsonSerializerOptions());
        });

        async Task Connect(HttpContext c)
        {
            var conn = Get(c);
            if (conn == null) { c.Response.StatusCode = 404; return; }
            if (c.Request.Query["transport"] == "longPolling") { await Text(conn.Frame([], true)).ExecuteAsync(c); return; }
            if (c.Request.Query["transport"] != "serverSentEvents") { c.Response.StatusCode = 400; return; }
            c.Response.ContentType = "text/event-stream";
            c.Response.Headers.CacheControl = "no-cache";
            Interlocked.Increment(ref conn.Streams);
            try
            {
                await c.Response.WriteAsync("data: initialized\n\ndata: " + conn.Frame([], true) + "\n\n", c.RequestAborted);
                await c.Response.Body.FlushAsync(c.RequestAborted);
                await foreach (var message in conn.Out.Reader.ReadAllAsync(c.RequestAborted))
                {
                    conn.LastSeen = DateTime.UtcNow;
                    await c.Response.WriteAsync("data: " + (message == "" ? "{}" : conn.Frame([message])) + "\n\n", c.RequestAborted);
                    await c.Response.Body.FlushAsync(c.RequestAborted);
                }
            }
            catch (OperationCanceledException) { }
            finally { Interlocked.Decrement(ref conn.Streams); }
        }
        app.MapMethods("/signalr/connect", ["GET", "POST"], Connect); // longPolling posts
        app.MapMethods("/signalr/reconnect", ["GET", "POST"], Connect);

        app.MapPost("/signalr/poll", async (HttpContext c) => {
            var conn = Get(c);
            if (conn == null) return Results.NotFound();
            var messages = new List<string>();
            using var wait = CancellationTokenSource.CreateLinkedTokenSource(c.RequestAborted);
            // A poll answers with an empty frame after at most 10 s, whereas a SignalR 2 server
            // holds a long poll open for up to its ConnectionTimeout, which negotiate reports here
            // as 110 s.
            wait.CancelAfter(TimeSpan.FromSeconds(10));
            try { messages.Add(await conn.Out.Reader.ReadAsync(wait.Token)); } catch (Exception e) when (e is OperationCanceledException or ChannelClosedException) { }
            while (conn.Out.Reader.TryRead(out var more)) messages.Add(more);
            return Text(conn.Frame(messages.Where(m => m != "")));
        });

        app.MapGet("/signalr/start", (HttpContext c) => Get(c) == null ? Results.NotFound() : Text("{\"Response\":\"started\"}"));
        app.MapGet("/signalr/ping", () => Text("{\"Response\":\"pong\"}"));
        app.MapPost("/signalr/abort", (HttpContext c) => {
            if (conns.TryRemove(c.Request.Query["connectionToken"].ToString(), out var conn)) conn.Out.Writer.TryComplete();
            return Results.Ok();
        });
        app.MapPost("/signalr/send", async (HttpContext c) => {
            var conn = Get(c);
            if (conn == null) return Results.NotFound();
            var form = Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(await new StreamReader(c.Request.Body).ReadToEndAsync()); // the client sends no form content type
            var call = JsonNode.Parse(form["data"].ToString());
            var ids = (call?["A"]?[0] as JsonArray ?? []).Select(n => (int)(N(n) ?? 0)).ToList();
            var result = new JsonObject { ["I"] = S(call, "I") };
            switch (S(call, "M")?.ToLowerInvariant())
            {
                case "subscribe": lock (conn.Tags) conn.Tags.UnionWith(ids); conn.Out.Writer.TryWrite(Values(conn) ?? ""); break;
                case "unsubscribe": lock (conn.Tags) conn.Tags.ExceptWith(ids); break;
                default: result["E"] = $"'{S(call, "M")}' method could not be resolved on hub '{S(call, "H")}'."; break;
            }
            return Text(result.ToJsonString());
        });
    }
}
