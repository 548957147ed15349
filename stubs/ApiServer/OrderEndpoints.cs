// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Purchasing: the reseller's carts with its suppliers. A cart ("carts": companyId, supplierId, supplierName,
// isFoundry, status 0 open / 1 ordered) holds lines ("cartLines": cartMainId + the ResellerShoppingCart fields).
using System.Text.Json.Nodes;

public static class OrderEndpoints
{
    static readonly string[] LineFields = { "ProductId", "BrandId", "ProductCode", "ProductName", "SellUnit", "MaxUnit", "MinUnit",
        "StepLength", "Price", "InitialShopCarCount", "CheckedShopCarCount", "ShopCarCount", "Remark", "IsGift", "IsChecked",
        "PackingType", "Specification" };

    /// <summary>A cart line as the order screens read it (every field of the ResellerShoppingCart they parse).</summary>
    public static JsonObject LineJson(JsonObject l)
    {
        var o = new JsonObject { ["id"] = l.Int("id"), ["resellerShoppingCartMainID"] = l.Int("cartMainId") };
        foreach (string f in LineFields) o[char.ToLowerInvariant(f[0]) + f.Substring(1)] = l.Node(f)?.DeepClone();
        return o;
    }

    public static IEnumerable<JsonObject> Lines(Store store, int cartMainId) =>
        store.Live("cartLines").Where(l => l.Int("cartMainId") == cartMainId).OrderBy(l => l.Int("id"));

    public static void Map(WebApplication app, Store store)
    {
        // E36 the lines of the current company's open cart with a supplier.
        app.MapApi("api/ResellerApp/OffLine/GetResellerShoppingCart", r =>
        {
            JsonObject cart = store.Live("carts").LastOrDefault(c => c.Int("companyId") == r.CompanyId
                && c.Int("supplierId") == r.Data.Int("supplierId") && c.Int("status") == 0);
            return Api.Ok(Api.List(cart == null ? new JsonNode[0] : Lines(store, cart.Int("id")).Select(l => (JsonNode)LineJson(l))));
        });

        // E37 the lines of one cart of the current company (re-editing an unfinished or rejected order).
        app.MapApi("api/ResellerApp/PlaceAndOrder/GetUnCompletedOrderDetail", r =>
        {
            JsonObject cart = store.Find("carts", r.Data.Int("id"));
            if (cart == null || cart.Int("companyId") != r.CompanyId) return Api.Ok(new JsonArray());
            return Api.Ok(Api.List(Lines(store, cart.Int("id")).Select(l => (JsonNode)LineJson(l))));
        });

        // E38 saves a cart: ResellerShoppingCartMainID 0 opens a new cart for the supplier, else that cart;
        // its lines are replaced by the posted ones (line ID 0 = new, else that line).
        app.MapApi("api/ResellerApp/PlaceAndOrder/PlaceAndOrderShoppingCartEdit", r =>
        {
            JsonObject d = r.Data;
            var posted = (d.Node("PlaceAndOrderCartList") as JsonArray)?.OfType<JsonObject>().ToList() ?? new List<JsonObject>();
            if (posted.Count == 0) return Api.Write(false, "请选择下单商品");
            if (store.Find("companies", d.Int("supplierId")) == null) return Api.Write(false, "供应商不存在");
            JsonObject cart = store.Find("carts", d.Int("ResellerShoppingCartMainID"));
            if (cart != null && cart.Int("companyId") != r.CompanyId) return Api.Write(false, "订单不存在");
            cart ??= store.Add("carts", new JsonObject { ["companyId"] = r.CompanyId, ["status"] = 0, ["createTime"] = DateTime.Now.ToString("s") });
            cart["supplierId"] = d.Int("supplierId");
            cart["supplierName"] = d.Str("supplierName") ?? "";
            cart["isFoundry"] = d.Int("IsFoundry");
            cart["userId"] = r.UserId;
            var keep = new HashSet<int>();
            foreach (JsonObject p in posted)
            {
                JsonObject line = store.Find("cartLines", p.Int("ID"));
                if (line == null || line.Int("cartMainId") != cart.Int("id")) line = store.Add("cartLines", new JsonObject { ["cartMainId"] = cart.Int("id") });
                foreach (string f in LineFields) line[f] = p.Node(f)?.DeepClone();
                keep.Add(line.Int("id"));
            }
            foreach (JsonObject old in Lines(store, cart.Int("id")).Where(l => !keep.Contains(l.Int("id"))).ToList()) store.Remove("cartLines", old.Int("id"));
            return Api.Ok(new JsonObject { ["states"] = true, ["tips"] = "", ["id"] = cart.Int("id") });
        });
    }
}
