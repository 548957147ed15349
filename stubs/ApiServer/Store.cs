// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// The in-memory store: named collections of JsonObject rows, loaded from seed.json at start,
// never written back. Every row has an integer "id"; Add gives the next id of that collection,
// above every id it holds. One lock: Api.MapApi runs each handler under Store.Lock.
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;

public sealed class Store
{
    public readonly object Lock = new();
    readonly Dictionary<string, List<JsonObject>> collections = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, int> lastIds = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, (int AccountId, DateTime Expires)> tokens = new();

    /// <summary>Uploaded files by name (served at /Content/upload/{name}).</summary>
    public readonly Dictionary<string, byte[]> Files = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Loads every top-level array of the seed file as a collection of the same name.</summary>
    public static Store Load(string path)
    {
        var store = new Store();
        var root = Api.ParseLenient(File.ReadAllText(path)) as JsonObject
                   ?? throw new InvalidDataException($"{path}: the seed must be a JSON object of arrays");
        foreach (var (name, node) in root.ToList())
        {
            if (node is not JsonArray arr) continue;
            var rows = arr.OfType<JsonObject>().ToList();
            arr.Clear(); // detach the rows from the parsed document
            store.collections[name] = rows;
            store.lastIds[name] = rows.Select(r => r.Int("id")).DefaultIfEmpty(0).Max();
        }
        return store;
    }

    /// <summary>The live list of a collection (created empty if unknown). Filter it with LINQ.</summary>
    public List<JsonObject> All(string name)
    {
        if (!collections.TryGetValue(name, out var list))
        {
            collections[name] = list = new List<JsonObject>();
            lastIds[name] = 0;
        }
        return list;
    }

    /// <summary>Rows whose "isDeleted" is not true (soft-deleted rows stay in All).</summary>
    public IEnumerable<JsonObject> Live(string name) => All(name).Where(r => !r.Bool("isDeleted"));

    public JsonObject Find(string name, int id) => All(name).FirstOrDefault(r => r.Int("id") == id);

    /// <summary>Assigns the next id of the collection to obj["id"], appends it and returns it.</summary>
    public JsonObject Add(string name, JsonObject obj)
    {
        All(name);
        obj["id"] = ++lastIds[name];
        collections[name].Add(obj);
        return obj;
    }

    public bool Remove(string name, int id) => All(name).RemoveAll(r => r.Int("id") == id) > 0;

    // ---- tokens (memory only, valid for one day as the client's UserInfo says) ----
    public (string Token, DateTime Expires) IssueToken(JsonObject account)
    {
        string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
        var expires = DateTime.Now.AddDays(1);
        tokens[token] = (account.Int("id"), expires);
        return (token, expires);
    }

    public JsonObject AccountByToken(string token)
    {
        if (string.IsNullOrEmpty(token) || !tokens.TryGetValue(token, out var t) || t.Expires < DateTime.Now) return null;
        return Find("accounts", t.AccountId);
    }
}

/// <summary>Tolerant readers for JsonObject fields (keys case-insensitive, numbers may come as strings).</summary>
public static class J
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static JsonNode Node(this JsonObject o, string key)
    {
        if (o == null) return null;
        if (o.TryGetPropertyValue(key, out var n)) return n;
        foreach (var (k, v) in o) if (string.Equals(k, key, StringComparison.OrdinalIgnoreCase)) return v;
        return null;
    }

    /// <summary>Text of a value: strings as they are, numbers/booleans as JSON text, null if absent.</summary>
    public static string Text(JsonNode n) => n switch
    {
        null => null,
        JsonValue v when v.GetValueKind() == JsonValueKind.String => v.GetValue<string>(),
        JsonValue v when v.GetValueKind() == JsonValueKind.Null => null,
        _ => n.ToJsonString(),
    };

    public static string Str(this JsonObject o, string key) => Text(o.Node(key));

    public static decimal Dec(this JsonObject o, string key, decimal def = 0) =>
        decimal.TryParse(Text(o.Node(key))?.Trim(), NumberStyles.Float, Inv, out var d) ? d : def;

    public static int Int(this JsonObject o, string key, int def = 0) =>
        decimal.TryParse(Text(o.Node(key))?.Trim(), NumberStyles.Float, Inv, out var d) ? (int)Math.Round(d) : def;

    public static bool Bool(this JsonObject o, string key, bool def = false)
    {
        string s = Text(o.Node(key))?.Trim().ToLowerInvariant();
        return s switch { null or "" => def, "true" or "1" => true, "false" or "0" => false, _ => def };
    }

    /// <summary>A money/ratio value for a reply: rounded to 4 decimals, no trailing zeros.</summary>
    public static decimal N(decimal d) => decimal.Parse(Math.Round(d, 4).ToString("0.####", Inv), Inv);

    /// <summary>Number as plain text ("13", "12.5"), e.g. for the tax-rate download.</summary>
    public static string NText(decimal d) => N(d).ToString(Inv);
}
