// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Every reply is HTTP 200 with {"success":..,"result":..}.
// This file: host and port, path normalisation, the reply envelope, request reading, the token
// and the registration of every endpoint file. Endpoints live in *Endpoints.cs, data in Store.cs.
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;

// Port: first argument if it is a number ("dotnet run -- 5123"); otherwise --urls / ASPNETCORE_URLS;
// otherwise 127.0.0.1:5123. "--seed=<file>" loads another seed file.
string port = args.FirstOrDefault(a => int.TryParse(a, out _));
var builder = WebApplication.CreateBuilder(args.Where(a => a != port).ToArray());
if (port != null) builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
else if (string.IsNullOrEmpty(builder.Configuration["urls"])) builder.WebHost.UseUrls("http://127.0.0.1:5123");
builder.Logging.ClearProviders();

var seedFile = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
var store = Store.Load(seedFile);
builder.Services.AddSingleton(store);

var app = builder.Build();
app.Use(async (ctx, next) =>
{
    ctx.Request.Path = Api.NormalisePath(ctx.Request.Path.Value);
    await next();
});
app.UseRouting();

// Each endpoint file registers its routes here. Add new files the same way.
LoginEndpoints.Map(app, store);
ProductEndpoints.Map(app, store);
QuotationEndpoints.Map(app, store);
OrderEndpoints.Map(app, store);
ContractEndpoints.Map(app, store);

// Unknown routes: the envelope with success false, and the path on the console.
app.MapFallback(async ctx =>
{
    Console.WriteLine($"[ApiServer] NOT IMPLEMENTED: {ctx.Request.Method} {ctx.Request.Path}{ctx.Request.QueryString}");
    await Api.Send(ctx, Api.Fail());
});

Console.WriteLine($"[ApiServer] stand-in server, seed {seedFile}, listening on {string.Join(", ", app.Urls.DefaultIfEmpty(builder.Configuration["urls"] ?? ""))}");
app.Run();

/// <summary>What a handler gets: the parsed body, the current account (from the token), query and route values.</summary>
public sealed class Req
{
    public HttpContext Ctx { get; init; }
    /// <summary>The whole JSON body (case-insensitive keys); an empty object when the body is empty.</summary>
    public JsonObject Body { get; init; }
    /// <summary>Body["data"] when it is an object (nearly every client body is {"data":{...}}), else Body.</summary>
    public JsonObject Data { get; init; }
    /// <summary>The account row of the token (collection "accounts"), or null.</summary>
    public JsonObject Account { get; set; }
    public int CompanyId => Account?.Int("companyId") ?? 0;
    public int UserId => Account?.Int("id") ?? 0;
    public string Query(string key) => Ctx.Request.Query.TryGetValue(key, out var v) ? v.ToString().Trim() : null;
    public int QueryInt(string key, int def = 0) => int.TryParse(Query(key), out var i) ? i : def;
    public string Route(string key) => Ctx.Request.RouteValues.TryGetValue(key, out var v) ? v?.ToString()?.Trim() : null;
    public int RouteInt(string key, int def = 0) => int.TryParse(Route(key), out var i) ? i : def;
    /// <summary>"http://127.0.0.1:5123" as the client reached us; used for absolute URLs.</summary>
    public string BaseUrl => $"{Ctx.Request.Scheme}://{Ctx.Request.Host}";
}

public static class Api
{
    static readonly JsonSerializerOptions Out = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    public static readonly JsonNodeOptions CaseInsensitive = new() { PropertyNameCaseInsensitive = true };
    static readonly JsonDocumentOptions Lenient = new() { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip };

    // ---- reply envelope ----
    public static JsonObject Ok(JsonNode result) => new() { ["success"] = true, ["result"] = result ?? new JsonArray() };
    /// <summary>success false; result defaults to [] (never null).</summary>
    public static JsonObject Fail(JsonNode result = null) => new() { ["success"] = false, ["result"] = result ?? new JsonArray() };
    /// <summary>Write-type reply: {"success":true,"result":{"states":..,"tips":".."}}.</summary>
    public static JsonObject Write(bool states, string tips = "") =>
        Ok(new JsonObject { ["states"] = states, ["tips"] = tips ?? "" });
    /// <summary>A JSON array of the given items (an empty list gives []).</summary>
    public static JsonArray List(IEnumerable<JsonNode> items) => new(items.ToArray());

    /// <summary>
    /// Registers a client call for GET and POST (the client's verb varies with its helper).
    /// The handler runs under Store.Lock, so it may read and change the store freely.
    /// token: true ⇒ a valid token is required, otherwise the reply is {"success":false,"result":[]}.
    /// The handler must build new JSON (project rows or DeepClone them): a stored node can't be put in a reply.
    /// </summary>
    public static void MapApi(this WebApplication app, string pattern, Func<Req, JsonNode> handler, bool token = true)
    {
        var store = app.Services.GetRequiredService<Store>();
        app.MapMethods("/" + pattern.Trim('/'), new[] { "GET", "POST" }, async (HttpContext ctx) =>
        {
            var body = await ReadBody(ctx);
            var req = new Req { Ctx = ctx, Body = body, Data = body["data"] as JsonObject ?? body };
            JsonNode reply;
            lock (store.Lock)
            {
                try
                {
                    req.Account = store.AccountByToken(TokenOf(ctx));
                    reply = token && req.Account == null ? Fail() : handler(req);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"[ApiServer] ERROR {ctx.Request.Path}: {e}");
                    reply = Fail();
                }
            }
            await Send(ctx, reply);
        });
    }

    public static async Task Send(HttpContext ctx, JsonNode reply)
    {
        ctx.Response.StatusCode = 200;
        ctx.Response.ContentType = "application/json; charset=utf-8";
        await ctx.Response.WriteAsync(reply.ToJsonString(Out));
    }

    /// <summary>Body as a case-insensitive JsonObject; empty or non-JSON bodies give {}.</summary>
    static async Task<JsonObject> ReadBody(HttpContext ctx)
    {
        string text = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
        if (string.IsNullOrWhiteSpace(text)) return new JsonObject(CaseInsensitive);
        try { return JsonNode.Parse(text, CaseInsensitive, Lenient) as JsonObject ?? new JsonObject(CaseInsensitive); }
        catch (JsonException)
        {
            Console.WriteLine($"[ApiServer] body of {ctx.Request.Path} is not JSON, treated as empty");
            return new JsonObject(CaseInsensitive);
        }
    }

    /// <summary>Parses seed/other JSON text with case-insensitive keys, comments and trailing commas allowed.</summary>
    public static JsonNode ParseLenient(string text) => JsonNode.Parse(text, CaseInsensitive, Lenient);

    /// <summary>"Authorization: Bearer x", a "token" header, or ?token=x.</summary>
    static string TokenOf(HttpContext ctx)
    {
        string auth = ctx.Request.Headers.Authorization.ToString().Trim();
        if (auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return auth[7..].Trim();
        string t = ctx.Request.Headers["token"].ToString();
        if (string.IsNullOrWhiteSpace(t)) t = ctx.Request.Query["token"].ToString();
        return string.IsNullOrWhiteSpace(t) ? auth : t.Trim();
    }

    /// <summary>
    /// Trims whitespace and trailing "%20" (the client has literals like "Login1 "), collapses
    /// repeated slashes, drops a trailing slash. Route matching itself is case-insensitive.
    /// </summary>
    public static string NormalisePath(string path)
    {
        string p = path ?? "";
        while (true)
        {
            string t = p.Trim();
            if (t.EndsWith("%20", StringComparison.OrdinalIgnoreCase)) t = t[..^3];
            if (t == p) break;
            p = t;
        }
        while (p.Contains("//")) p = p.Replace("//", "/");
        p = "/" + p.Trim('/');
        return p;
    }
}
