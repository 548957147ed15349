// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Customer quotations and saving quotation lines
// (the body is Model.Shop.ShopAddTypeData). A quotation is the set of lines of one cooperation
// (shop + cooperationId); its state qType follows from them: none 0, only in progress 2,
// only confirmed (isFormal) 1, confirmed + in progress 3.
using System.Text.Json.Nodes;

public static class QuotationEndpoints
{
    static IEnumerable<JsonObject> Lines(Store store, int cooperationId) =>
        store.Live("quotationLines").Where(q => q.Int("cooperationId") == cooperationId).OrderBy(q => q.Int("id"));

    public static int QType(Store store, int cooperationId)
    {
        var lines = Lines(store, cooperationId).ToList();
        bool formal = lines.Any(q => q.Bool("isFormal")), open = lines.Any(q => !q.Bool("isFormal"));
        return formal ? (open ? 3 : 1) : (open ? 2 : 0);
    }

    /// <summary>The company's cooperation of the body's shopId (+ cooperationId when given), or null.</summary>
    static JsonObject Cooperation(Store store, Req r) => store.Live("cooperations").FirstOrDefault(c => c.Int("companyId") == r.CompanyId
        && c.Int("shopId") == r.Data.Int("shopId") && (r.Data.Int("cooperationId") == 0 || c.Int("id") == r.Data.Int("cooperationId")));

    public static void Map(WebApplication app, Store store)
    {
        // The customer lists (shopType 0: every customer; shopType 2: customers with a confirmed quotation,
        // qType 1/3): one row per cooperation of the company, shopName a substring filter.
        foreach (string path in new[] { "GetQuotationInfoNewList", "GetQuotationInfoNewListPrice" })
        {
            app.MapApi("api/ResellerApp/QuotationInfoNews/" + path, r =>
            {
                string name = r.Data.Str("shopName") ?? "";
                return Api.Ok(Api.List(store.Live("cooperations").Where(c => c.Int("companyId") == r.CompanyId)
                    .Select(c => (Coop: c, Shop: store.Find("shops", c.Int("shopId")), QType: QType(store, c.Int("id"))))
                    .Where(x => x.Shop != null && !x.Shop.Bool("isDeleted") && (x.Shop.Str("shopName") ?? "").Contains(name)
                        && (r.Data.Int("shopType") != 2 || x.QType == 1 || x.QType == 3))
                    .OrderBy(x => x.Shop.Int("id")).ThenBy(x => x.Coop.Int("id"))
                    .Select(x => (JsonNode)new JsonObject
                    {
                        ["shopId"] = x.Shop.Int("id"),
                        ["shopName"] = x.Shop.Str("shopName") ?? "",
                        ["address"] = x.Shop.Str("address") ?? "",
                        ["isSuspend"] = x.Shop.Bool("isSuspend"),
                        ["cooperationType"] = x.Coop.Int("cooperationType"),
                        ["cardinalNumber"] = x.Coop.Int("cardinalNumber"),
                        ["expenseAmount"] = J.N(x.Coop.Dec("expenseAmount")),
                        ["cooperationId"] = x.Coop.Int("id"),
                        ["cTypes"] = x.Coop.Str("cTypes") ?? "",
                        ["qType"] = x.QType,
                    })));
            });
        }

        // SalesmanStore/GetQuotation (export) and QuotationInfo/GetQuotationPrice (the quotation forms): every line of the customer's quotation,
        // with the cooperation's current 扣点.
        foreach (string path in new[] { "SalesmanStore/GetQuotation", "QuotationInfo/GetQuotationPrice" })
        {
            app.MapApi("api/ResellerApp/" + path, r =>
            {
                JsonObject coop = Cooperation(store, r);
                if (coop == null) return Api.Ok(new JsonArray());
                return Api.Ok(Api.List(Lines(store, coop.Int("id")).Select(q =>
                {
                    var o = (JsonObject)q.DeepClone();
                    o["expenseAmount"] = J.N(coop.Dec("expenseAmount"));
                    return (JsonNode)o;
                })));
            });
        }

        // The products of a brand with one packing type, for pricing ({"brandId":"3","packingType":"1"}).
        app.MapApi("api/ResellerApp/SalesmanStore/GetProductList", r => Api.Ok(Api.List(store.Live("products")
            .Where(p => p.Int("brandId") == r.Data.Int("brandId") && p.Int("packingType") == r.Data.Int("packingType", 1))
            .OrderBy(p => p.Int("id")).Select(p => (JsonNode)ProductEndpoints.ProductJson(store, p)))));

        // Saves the lines of one customer's quotation: each product of productList is added to the
        // cooperation (shopId + cooperationId) or replaces its line there; isFormal (of the quotation
        // or of the line) marks it confirmed; a line with QuoteType 0 (price cleared) is removed.
        app.MapApi("api/ResellerApp/QuotationInfoNews/QuotationInfoNewSave", r =>
        {
            JsonObject d = r.Data;
            JsonObject coop = Cooperation(store, r);
            if (coop == null) return Api.Write(false, "客户不存在");
            var products = (d.Node("productList") as JsonArray)?.OfType<JsonObject>().ToList() ?? new List<JsonObject>();
            if (products.Count == 0) return Api.Write(false, "没有报价产品");
            if (!string.IsNullOrEmpty(d.Str("Ctypes"))) coop["cTypes"] = d.Str("Ctypes");
            foreach (JsonObject p in products)
            {
                JsonObject line = store.Live("quotationLines").FirstOrDefault(q => q.Int("cooperationId") == coop.Int("id") && q.Int("productId") == p.Int("ProductId"));
                if (p.Int("QuoteType") == 0)
                {
                    if (line != null) store.Remove("quotationLines", line.Int("id"));
                    continue;
                }
                if (line == null) line = store.Add("quotationLines", new JsonObject());
                line["shopId"] = coop.Int("shopId");
                line["cooperationId"] = coop.Int("id");
                line["companyLevelId"] = coop.Int("id");
                line["productId"] = p.Int("ProductId");
                line["productBarCode"] = p.Str("ProductBarCode") ?? "";
                line["productName"] = p.Str("ProductName") ?? "";
                line["brandId"] = p.Int("BrandId");
                line["brandName"] = store.Find("brands", p.Int("BrandId"))?.Str("brandName") ?? "";
                line["supplierId"] = p.Int("SupplierId");
                line["specification"] = p.Str("Specification") ?? "";
                line["minProductUnit"] = p.Str("MinProductUnit") ?? "";
                line["maxProductUnit"] = p.Str("MaxProductUnit") ?? "";
                foreach (string k in new[] { "StepLength", "MaxPurchasingPrice", "MinPurchasingPrice", "MaxProvisionalPrice", "MinProvisionalPrice",
                    "MaxPrice", "MinPrice", "MaxGrossSalesMargin", "MinGrossSalesMargin", "MaxRetailGrossMargin", "MinRetailGrossMargin", "RetailPrice" })
                {
                    line[char.ToLowerInvariant(k[0]) + k.Substring(1)] = J.N(p.Dec(k));
                }
                line["quoteType"] = p.Int("QuoteType");
                line["packingType"] = p.Int("PackingType");
                line["isFormal"] = d.Bool("isFormal") || p.Bool("isFormal");
                line["expenseAmount"] = J.N(coop.Dec("expenseAmount"));
            }
            return Api.Write(true);
        });
    }
}
