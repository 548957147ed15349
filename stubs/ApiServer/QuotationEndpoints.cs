// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Customer quotations: saving quotation lines (the body is Model.Shop.ShopAddTypeData).
using System.Text.Json.Nodes;

public static class QuotationEndpoints
{
    public static void Map(WebApplication app, Store store)
    {
        // Saves the lines of one customer's quotation: each product of productList is added to the
        // cooperation (shopId + cooperationId) or replaces its line there; isFormal marks it confirmed.
        app.MapApi("api/ResellerApp/QuotationInfoNews/QuotationInfoNewSave", r =>
        {
            JsonObject d = r.Data;
            JsonObject coop = store.Live("cooperations").FirstOrDefault(c => c.Int("companyId") == r.CompanyId
                && c.Int("shopId") == d.Int("shopId") && (d.Int("cooperationId") == 0 || c.Int("id") == d.Int("cooperationId")));
            if (coop == null) return Api.Write(false, "客户不存在");
            var products = (d.Node("productList") as JsonArray)?.OfType<JsonObject>().ToList() ?? new List<JsonObject>();
            if (products.Count == 0) return Api.Write(false, "没有报价产品");
            if (!string.IsNullOrEmpty(d.Str("Ctypes"))) coop["cTypes"] = d.Str("Ctypes");
            foreach (JsonObject p in products)
            {
                JsonObject line = store.Live("quotationLines").FirstOrDefault(q => q.Int("cooperationId") == coop.Int("id") && q.Int("productId") == p.Int("ProductId"));
                if (line == null) line = store.Add("quotationLines", new JsonObject());
                line["shopId"] = coop.Int("shopId");
                line["cooperationId"] = coop.Int("id");
                line["companyLevelId"] = d.Int("companyLevelId") == 0 ? coop.Int("id") : d.Int("companyLevelId");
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
