// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Purchasing and the purchase-approval chain.
// The reseller's carts with its suppliers. A cart ("carts": companyId, supplierId, supplierName,
// isFoundry, status 0 open / 1 ordered / 2 approved by the company's approvers, outside the client) holds lines
// ("cartLines": cartMainId + the ResellerShoppingCart fields).
using System.Text.Json.Nodes;

public static class OrderEndpoints
{
    static readonly string[] LineFields = { "ProductId", "BrandId", "ProductCode", "ProductName", "SellUnit", "MaxUnit", "MinUnit",
        "StepLength", "Price", "InitialShopCarCount", "CheckedShopCarCount", "ShopCarCount", "Remark", "IsGift", "IsChecked",
        "PackingType", "Specification" };

    static readonly HashSet<string> TextFields = new() { "ProductCode", "ProductName", "SellUnit", "MaxUnit", "MinUnit", "Remark", "Specification" };

    /// <summary>A cart line as the order screens read it (every field of the ResellerShoppingCart they parse);
    /// numbers default to 0, IsChecked to false, texts to "", as the client parses every one of them.</summary>
    public static JsonObject LineJson(JsonObject l)
    {
        var o = new JsonObject { ["id"] = l.Int("id"), ["resellerShoppingCartMainID"] = l.Int("cartMainId") };
        foreach (string f in LineFields)
            o[char.ToLowerInvariant(f[0]) + f.Substring(1)] = f == "IsChecked" ? l.Bool(f)
                : TextFields.Contains(f) ? (JsonNode)(l.Str(f) ?? "") : J.N(l.Dec(f));
        return o;
    }

    public static JsonObject OpenCart(Store store, int companyId, int supplierId) => store.Live("carts")
        .LastOrDefault(c => c.Int("companyId") == companyId && c.Int("supplierId") == supplierId && c.Int("status") == 0);

    public static JsonObject ApprovedCart(Store store, int companyId, int supplierId) => store.Live("carts")
        .LastOrDefault(c => c.Int("companyId") == companyId && c.Int("supplierId") == supplierId && c.Int("status") == 2);

    public static IEnumerable<JsonObject> Lines(Store store, int cartMainId) =>
        store.Live("cartLines").Where(l => l.Int("cartMainId") == cartMainId).OrderBy(l => l.Int("id"));

    /// <summary>Live products of a supplier, optionally of one brand (0 = any).</summary>
    static IEnumerable<JsonObject> SupplierProducts(Store store, int supplierId, int brandId) => store.Live("products")
        .Where(p => (supplierId == 0 || p.Int("companyId") == supplierId) && (brandId == 0 || p.Int("brandId") == brandId))
        .OrderBy(p => p.Int("brandId")).ThenBy(p => p.Int("packingType")).ThenBy(p => p.Int("id"));

    static JsonNode Products(Store store, IEnumerable<JsonObject> products) =>
        Api.Ok(Api.List(products.Select(p => (JsonNode)ProductEndpoints.ProductJson(store, p))));

    /// <summary>The brands in which the supplier has live products.</summary>
    static JsonNode Brands(Store store, int supplierId) => Api.Ok(Api.List(SupplierProducts(store, supplierId, 0)
        .Select(p => p.Int("brandId")).Distinct().OrderBy(id => id).Select(id => store.Find("brands", id)).Where(b => b != null)
        .Select(b => (JsonNode)new JsonObject { ["brandId"] = b.Int("id"), ["brandName"] = b.Str("brandName") ?? "" })));

    public static void Map(WebApplication app, Store store)
    {
        // GetBrandByCompanyId (offline supplier) and GetBrandByCompanyIdOnLine (online supplier): brand buttons of the order screens.
        app.MapApi("api/ResellerApp/OffLine/GetBrandByCompanyId", r => Brands(store, r.QueryInt("SupplierId")));
        app.MapApi("api/ResellerApp/OffLine/GetBrandByCompanyIdOnLine", r => Brands(store, r.QueryInt("CompanyId")));

        // Products of supplier companyId and brand brandId (0 or missing = any), productTypeThreeId 0 = any,
        // productTitle "" = any, else part of the name or barcode.
        app.MapApi("api/ResellerApp/OffLine/GetOffLineSaleProductList", r =>
        {
            int type3 = r.Data.Int("productTypeThreeId");
            string title = r.Data.Str("productTitle") ?? "";
            return Products(store, SupplierProducts(store, r.Data.Int("companyId"), r.Data.Int("brandId"))
                .Where(p => (type3 == 0 || p.Int("productTypeThreeId") == type3)
                    && ((p.Str("productName") ?? "").Contains(title) || (p.Str("productBarCode") ?? "").Contains(title))));
        });

        // What an online supplier (customerID) offers, at its purchasing price; QuotationInfoNewProductBrandOrder for one brand.
        app.MapApi("api/ResellerApp/QuotationInfoNews/QuotationInfoNewProductOrder", r =>
            Products(store, SupplierProducts(store, r.Data.Int("customerID"), 0)));
        app.MapApi("api/ResellerApp/QuotationInfoNews/QuotationInfoNewProductBrandOrder", r =>
            Products(store, SupplierProducts(store, r.Data.Int("customerID"), r.Data.Int("brandID"))));

        // The company's OEM suppliers (IsFoundry 1) whose name holds Keyword, one row per supplier with its
        // brands and products; stauts 2 ("编辑") while an open cart with the supplier exists, 3 while an approved one
        // does, else the relation's.
        app.MapApi("api/ResellerApp/ProductOwnInfo/OrderProductListOEM", r =>
        {
            bool foundry = r.Data.Int("IsFoundry") == 1;
            string keyword = r.Data.Str("Keyword") ?? "";
            return Api.Ok(Api.List(store.Live("supplierRelations").Where(x => x.Int("purchaserCompanyId") == r.CompanyId)
                .Select(x => (Rel: x, Co: store.Find("companies", x.Int("supplierCompanyId"))))
                .Where(x => x.Co != null && x.Co.Bool("isFoundry") == foundry && (x.Co.Str("companyName") ?? "").Contains(keyword))
                .OrderBy(x => x.Co.Int("id"))
                .Select(x =>
                {
                    var products = SupplierProducts(store, x.Co.Int("id"), 0).ToList();
                    return (JsonNode)new JsonObject
                    {
                        ["parentCompanyId"] = x.Co.Int("parentCompanyId") > 0 ? x.Co.Int("parentCompanyId") : x.Co.Int("id"),
                        ["companyId"] = x.Co.Int("id"),
                        ["bandName"] = string.Join("、", products.Select(p => store.Find("brands", p.Int("brandId"))?.Str("brandName")).Where(n => n != null).Distinct()),
                        ["productName"] = string.Join("、", products.Select(p => p.Str("productName"))),
                        ["companyName"] = x.Co.Str("companyName") ?? "",
                        ["detailedAddress"] = x.Co.Str("detailedAddress") ?? "",
                        ["type"] = x.Co.Int("type"),
                        ["isStop"] = x.Rel.Bool("isStop") || x.Co.Bool("isStop"),
                        ["stauts"] = OpenCart(store, r.CompanyId, x.Co.Int("id")) != null ? 2
                            : ApprovedCart(store, r.CompanyId, x.Co.Int("id")) != null ? 3 : x.Rel.Int("stauts"),
                        ["purchaseApprove"] = x.Co.Bool("purchaseApprove"),
                        ["freight"] = x.Rel.Str("freight") ?? "",
                    };
                })));
        });

        // The accounts of the current company whose full name holds fullName.
        app.MapApi("api/ResellerApp/SuperManagement/GetCompanyAccountList", r =>
        {
            string name = r.Data.Str("fullName") ?? "";
            return Api.Ok(Api.List(store.Live("accounts")
                .Where(a => a.Int("companyId") == r.CompanyId && !a.Bool("isStop") && (a.Str("fullName") ?? "").Contains(name))
                .OrderBy(a => a.Int("id"))
                .Select(a => (JsonNode)new JsonObject { ["id"] = a.Int("id"), ["fullName"] = a.Str("fullName") ?? "" })));
        });

        // The company's approval chain ("reviewChains"), [] when none is set.
        app.MapApi("api/ResellerApp/OrderReviews/GetOrderReviewList", r => Api.Ok(Api.List(store.Live("reviewChains")
            .Where(c => c.Int("companyId") == r.CompanyId)
            .Select(c => (JsonNode)new JsonObject
            {
                ["id"] = c.Int("id"), ["companyId"] = c.Int("companyId"), ["userId"] = c.Int("userId"),
                ["userName"] = c.Str("userName") ?? "", ["createTime"] = c.Str("createTime") ?? "",
                ["reviewContent"] = c.Node("reviewContent")?.DeepClone() ?? new JsonArray(),
            }))));

        // Replaces the company's chain by the approvers in the posted order; each must be an account of the company.
        app.MapApi("api/ResellerApp/OrderReviews/OrderReviewAdd", r =>
        {
            var ids = ((r.Data.Node("reviewContent") as JsonArray)?.OfType<JsonObject>() ?? new JsonObject[0]).Select(e => e.Int("Id")).ToList();
            if (ids.Count == 0) return Api.Write(false, "请选择审核人");
            var accounts = ids.Select(id => store.Live("accounts").FirstOrDefault(a => a.Int("id") == id && a.Int("companyId") == r.CompanyId)).ToList();
            if (accounts.Any(a => a == null)) return Api.Write(false, "审核人不存在");
            store.All("reviewChains").RemoveAll(c => c.Int("companyId") == r.CompanyId);
            store.Add("reviewChains", new JsonObject
            {
                ["companyId"] = r.CompanyId, ["userId"] = r.UserId, ["userName"] = r.Account.Str("fullName") ?? "",
                ["createTime"] = DateTime.Now.ToString("s"),
                ["reviewContent"] = Api.List(accounts.Select(a => (JsonNode)new JsonObject { ["Id"] = a.Int("id").ToString(), ["Name"] = a.Str("fullName") ?? "" })),
            });
            return Api.Write(true);
        });

        // The lines of the current company's open cart with a supplier.
        app.MapApi("api/ResellerApp/OffLine/GetResellerShoppingCart", r =>
        {
            JsonObject cart = OpenCart(store, r.CompanyId, r.Data.Int("supplierId"));
            return Api.Ok(Api.List(cart == null ? new JsonNode[0] : Lines(store, cart.Int("id")).Select(l => (JsonNode)LineJson(l))));
        });

        // The lines of one cart of the current company (re-editing an unfinished or rejected order).
        app.MapApi("api/ResellerApp/PlaceAndOrder/GetUnCompletedOrderDetail", r =>
        {
            JsonObject cart = store.Find("carts", r.Data.Int("id"));
            if (cart == null || cart.Int("companyId") != r.CompanyId) return Api.Ok(new JsonArray());
            return Api.Ok(Api.List(Lines(store, cart.Int("id")).Select(l => (JsonNode)LineJson(l))));
        });

        // Saves a cart: ResellerShoppingCartMainID 0 opens a new cart for the supplier, else that cart;
        // its lines are replaced by the posted ones (line ID 0 = new, else that line).
        app.MapApi("api/ResellerApp/PlaceAndOrder/PlaceAndOrderShoppingCartEdit", r =>
        {
            JsonObject d = r.Data;
            var posted = (d.Node("PlaceAndOrderCartList") as JsonArray)?.OfType<JsonObject>().ToList() ?? new List<JsonObject>();
            if (posted.Count == 0) return Api.Write(false, "请选择下单商品");
            if (store.Find("companies", d.Int("supplierId")) == null) return Api.Write(false, "供应商不存在");
            // ResellerShoppingCartMainID 0 (the order-entry and warehouse screens know no cart id): the open
            // cart with that supplier (the one GetResellerShoppingCart gives them), else a new one.
            JsonObject cart = d.Int("ResellerShoppingCartMainID") == 0 ? OpenCart(store, r.CompanyId, d.Int("supplierId"))
                : store.Find("carts", d.Int("ResellerShoppingCartMainID"));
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
