// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Version check, login, rights, and the incremental
// base-data downloads (categories, units, tax rates, regions) the client runs at login.
using System.Text.Json.Nodes;

public static class LoginEndpoints
{
    public static void Map(WebApplication app, Store store)
    {
        // The version of a client category; the client compares editionNum with its label "V1.0.8".
        app.MapApi("api/Common/Sys/GetTVersionInfo", r =>
        {
            int category = r.QueryInt("category", 2);
            var v = store.All("versions").LastOrDefault(x => x.Int("category") == category);
            return v == null ? Api.Fail()
                : Api.Ok(new JsonObject { ["category"] = category, ["editionNum"] = v.Str("editionNum") ?? "" });
        }, token: false);

        // Login: checks the password, issues a token for the account. The client reads result
        // without looking at success, so a failure still carries the full object with an empty token.
        app.MapApi("api/Common/Account/Login1", r =>
        {
            string user = r.Data.Str("username")?.Trim() ?? "";
            string password = r.Data.Str("password") ?? "";
            var account = store.Live("accounts").FirstOrDefault(a =>
                string.Equals(a.Str("username"), user, StringComparison.OrdinalIgnoreCase));
            if (user == "" || account == null || account.Str("password") != password || account.Bool("isStop"))
                return Api.Fail(new JsonObject
                {
                    ["token"] = "", ["expires"] = "", ["companyID"] = 0, ["userID"] = 0, ["companyIDName"] = "",
                });
            var (token, expires) = store.IssueToken(account);
            var company = store.Find("companies", account.Int("companyId"));
            return Api.Ok(new JsonObject
            {
                ["token"] = token,
                ["expires"] = expires.ToString("yyyy-MM-dd HH:mm:ss"),
                ["companyID"] = account.Int("companyId"),
                ["userID"] = account.Int("id"),
                ["companyIDName"] = company?.Str("companyName") ?? "",
                ["fullName"] = account.Str("fullName") ?? "",
            });
        }, token: false);

        // The account's menu functions under parentCode for its userCategory; none ⇒ success false
        // (the client then says "您没有权限！").
        app.MapApi("api/ResellerApp/Right/GetCurrentAccountFunctionList", r =>
        {
            int category = r.Data.Int("userCategory", r.Account.Int("userCategory"));
            string parent = r.Data.Str("parentCode")?.Trim() ?? "";
            if (category != r.Account.Int("userCategory")) return Api.Fail();
            var rows = store.Live("functionRights")
                .Where(f => f.Int("userCategory") == category && (parent == "" || f.Str("parentCode") == parent))
                .OrderBy(f => f.Str("code"))
                .Select(f => (JsonNode)new JsonObject
                {
                    ["id"] = f.Int("id"), ["code"] = f.Str("code"), ["name"] = f.Str("name"), ["parentCode"] = f.Str("parentCode"),
                }).ToList();
            return rows.Count == 0 ? Api.Fail() : Api.Ok(Api.List(rows));
        });

        // Categories of one level with typeId above the client's local max, shared (companyId 0)
        // or of the given company. Sent with an empty token, so CompanyId comes from the query.
        foreach (var (level, word) in new[] { (1, "One"), (2, "Two"), (3, "Three") })
            app.MapApi($"api/Common/Sys/GetProductType{word}ID/{{max?}}", r =>
            {
                int max = r.RouteInt("max"), company = r.QueryInt("CompanyId", r.CompanyId);
                return Api.Ok(Api.List(store.Live("productTypes")
                    .Where(t => t.Int("level") == level && t.Int("id") > max
                                && (t.Int("companyId") == 0 || t.Int("companyId") == company))
                    .OrderBy(t => t.Int("id"))
                    .Select(t => (JsonNode)new JsonObject
                    {
                        ["typeId"] = t.Int("id"), ["typeName"] = t.Str("typeName"), ["sortId"] = t.Int("sortId"),
                        ["parentId"] = t.Int("parentId"), ["companyId"] = t.Int("companyId"),
                    })));
            }, token: false);

        // Units with id above the client's max; productUnitId goes out as text.
        app.MapApi("api/ResellerApp/AppProduct/GetProductUnitListID/{max?}", r =>
        {
            int max = r.RouteInt("max");
            return Api.Ok(Api.List(store.Live("units").Where(u => u.Int("id") > max).OrderBy(u => u.Int("id"))
                .Select(u => (JsonNode)new JsonObject
                {
                    ["productUnitId"] = u.Int("id").ToString(), ["productUnitTitle"] = u.Str("productUnitTitle"),
                })));
        });

        // Tax rates with id above the client's max; both fields as text ("13").
        app.MapApi("api/ResellerApp/OffLine/GetTaxRateID/{max?}", r =>
        {
            int max = r.RouteInt("max");
            return Api.Ok(Api.List(store.Live("taxRates").Where(t => t.Int("id") > max).OrderBy(t => t.Int("id"))
                .Select(t => (JsonNode)new JsonObject
                {
                    ["taxRateId"] = t.Int("id").ToString(), ["taxRate"] = J.NText(t.Dec("taxRate")),
                })));
        });

        // Regions of one level (1 province, 2 city, 3 district, 4 town) with id above the client's max.
        app.MapApi("api/Common/Sys/GetProvinceList/{max?}", r =>
        {
            int max = r.RouteInt("max"), level = r.QueryInt("Level");
            return Api.Ok(Api.List(store.Live("regions")
                .Where(g => g.Int("id") > max && (level == 0 || g.Int("level") == level))
                .OrderBy(g => g.Int("id"))
                .Select(g => (JsonNode)new JsonObject
                {
                    ["id"] = g.Int("id"), ["code"] = g.Str("code"), ["pCode"] = g.Str("pCode") ?? "",
                    ["name"] = g.Str("name"), ["level"] = g.Int("level"),
                })));
        });
    }
}
