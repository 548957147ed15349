// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Category creation, picture upload (and serving),
// pending products, products, brands, name comparison, export list, product model, PriceShopList.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

public static class ProductEndpoints
{
    /// <summary>The common product object (every field any caller reads).</summary>
    public static JsonObject ProductJson(Store store, JsonObject p) => new()
    {
        ["productId"] = p.Int("id"),
        ["companyId"] = p.Int("companyId"),
        ["companyName"] = store.Find("companies", p.Int("companyId"))?.Str("companyName") ?? "",
        ["brandId"] = p.Int("brandId"),
        ["brandName"] = store.Find("brands", p.Int("brandId"))?.Str("brandName") ?? "",
        ["productName"] = p.Str("productName") ?? "",
        ["productTypeOneId"] = p.Int("productTypeOneId"),
        ["productTypeTwoId"] = p.Int("productTypeTwoId"),
        ["productTypeThreeId"] = p.Int("productTypeThreeId"),
        ["purchasingPrice"] = J.N(p.Dec("purchasingPrice")),
        ["purchasingUnit"] = p.Str("purchasingUnit") ?? "",
        ["minUnit"] = p.Str("minUnit") ?? "",
        ["maxUnit"] = p.Str("purchasingUnit") ?? "",
        ["stepLength"] = J.N(p.Dec("stepLength", 1)),
        ["productBarCode"] = p.Str("productBarCode") ?? "",
        ["qualityDays"] = p.Int("qualityDays"),
        ["qualityGuaranteeType"] = p.Int("qualityGuaranteeType", 1),
        ["manufacturer"] = p.Str("manufacturer") ?? "",
        ["taxReceiptType"] = p.Int("taxReceiptType", 1),
        ["tate"] = J.N(p.Dec("tate")),
        ["remarks"] = p.Str("remarks") ?? "",
        ["thumbs"] = p.Str("thumbs") ?? "",
        ["type"] = p.Int("type", 1),
        ["packingType"] = p.Int("packingType", 1),
        ["specification"] = p.Str("specification") ?? "",
        ["sourceType"] = p.Int("sourceType", 1),
        ["provisionalPrice"] = J.N(p.Dec("provisionalPrice")),
        ["retailPrice"] = J.N(p.Dec("retailPrice")),
        ["quantity"] = J.N(p.Dec("quantity")),
        ["productUnit"] = p.Str("productUnit") ?? p.Str("purchasingUnit") ?? "",
        ["productType"] = p.Int("productType", 1),
        ["isFoundry"] = p.Int("isFoundry"),
        ["foundryCompanyID"] = p.Int("foundryCompanyID"),
    };

    static readonly string[] Levels = { "", "One", "Two", "Three" };

    public static void Map(WebApplication app, Store store)
    {
        // Create a category under a parent; the client only checks result.remark == "新增成功"
        // and takes result.typeId. Level 1/2 belong to the caller's company, level 3 to ?CompanyId (0 = shared).
        for (int lv = 1; lv <= 3; lv++)
        {
            int level = lv;
            app.MapApi($"api/Common/Sys/AddProductType{Levels[level]}", r =>
            {
                JsonObject Reply(string remark, int typeId) => new() { ["remark"] = remark, ["typeId"] = typeId };
                if (r.Account == null) return Api.Fail(Reply("请先登录", 0));
                string title = r.Query("title") ?? "";
                int parent = level == 1 ? 0 : r.QueryInt("TypeId");
                int company = level == 3 ? r.QueryInt("CompanyId", 0) : r.CompanyId;
                if (title == "") return Api.Ok(Reply("分类名称不能为空", 0));
                if (level > 1 && !store.Live("productTypes").Any(t => t.Int("id") == parent && t.Int("level") == level - 1))
                    return Api.Ok(Reply("上级分类不存在", 0));
                var siblings = store.Live("productTypes").Where(t => t.Int("level") == level && t.Int("parentId") == parent).ToList();
                if (siblings.Any(t => t.Str("typeName") == title
                                      && (t.Int("companyId") == 0 || t.Int("companyId") == company || t.Int("companyId") == r.CompanyId)))
                    return Api.Ok(Reply("已存在", 0));
                var row = store.Add("productTypes", new JsonObject
                {
                    ["level"] = level, ["typeName"] = title, ["parentId"] = parent, ["companyId"] = company,
                    ["sortId"] = siblings.Select(t => t.Int("sortId")).DefaultIfEmpty(0).Max() + 1,
                });
                return Api.Ok(Reply("新增成功", row.Int("id")));
            }, token: false);
        }

        // Picture upload {"content":"<base64>"}: stored in memory, served at the absolute URL answered.
        app.MapApi("api/Common/Upload/Image", r =>
        {
            string content = r.Body.Str("content") ?? r.Data.Str("content") ?? "";
            int comma = content.IndexOf(";base64,", StringComparison.Ordinal);
            if (comma >= 0) content = content[(comma + 8)..]; // tolerate a data: URL
            byte[] bytes;
            try { bytes = Convert.FromBase64String(content.Trim()); }
            catch (FormatException) { return Api.Fail(); }
            string ext = ImageExtension(bytes);
            if (ext == null) return Api.Fail();
            string name = Guid.NewGuid().ToString("N") + ext;
            store.Files[name] = bytes;
            return Api.Ok(new JsonObject { ["url"] = $"{r.BaseUrl}/Content/upload/{name}" });
        });
        store.Files["product.jpg"] = Convert.FromBase64String(PlaceholderJpeg);
        app.MapGet("/Content/upload/{name}", (string name) =>
        {
            byte[] bytes;
            lock (store.Lock) store.Files.TryGetValue(name.Trim(), out bytes);
            return bytes == null ? Results.NotFound() : Results.Bytes(bytes, ContentType(name));
        });

        // Pending products the current company must review (ctype 0 = all).
        app.MapApi("api/ResellerApp/OffLine/GetOffLineProductTmpList", r =>
        {
            int ctype = r.QueryInt("ctype");
            return Api.Ok(Api.List(store.Live("productTmps")
                .Where(t => t.Int("resellerCompanyId") == r.CompanyId && (ctype == 0 || t.Int("ctype") == ctype))
                .OrderBy(t => t.Int("id"))
                .Select(t => (JsonNode)new JsonObject
                {
                    ["productId"] = t.Int("id"),
                    ["companyId"] = t.Int("companyId"),
                    ["companyName"] = store.Find("companies", t.Int("companyId"))?.Str("companyName") ?? "",
                    ["brandId"] = t.Int("brandId"),
                    ["brandName"] = store.Find("brands", t.Int("brandId"))?.Str("brandName") ?? "",
                    ["productName"] = t.Str("productName") ?? "",
                    ["productBarCode"] = t.Str("productBarCode") ?? "",
                    ["purchasingPrice"] = J.N(t.Dec("purchasingPrice")),
                    ["specification"] = t.Str("specification") ?? "",
                    ["provisionalPrice"] = J.N(t.Dec("provisionalPrice")),
                    ["retailPrice"] = J.N(t.Dec("retailPrice")),
                    ["qualityDays"] = t.Int("qualityDays"),
                })));
        });

        // Delete a pending product of the current company.
        app.MapApi("api/ResellerApp/OffLine/DeleteProductTmp/{id?}", r =>
        {
            var t = store.Find("productTmps", r.RouteInt("id"));
            if (t == null || t.Int("resellerCompanyId") != r.CompanyId) return Api.Write(false, "待维护商品不存在");
            store.Remove("productTmps", t.Int("id"));
            return Api.Write(true);
        });

        // Validate and create a product for the supplier CompanyId (FShopEdit save).
        app.MapApi("api/ResellerApp/OffLine/AddProduct", r =>
        {
            var row = ProductRow(store, r.Data, 0, out string error);
            if (error != null) return Api.Write(false, error);
            row["quantity"] = 0;
            row["isDeleted"] = false;
            row["createdByCompanyId"] = r.CompanyId;
            store.Add("products", row);
            return Api.Write(true, "新增成功");
        });

        // Edit of a product in effect (FShopEdit opened from FListOK): body Model.ProductEditData,
        // the same fields as AddProduct plus productId; the product keeps its id, stock and quotation lines.
        app.MapApi("api/ResellerApp/OffLine/EditProduct", r =>
        {
            var p = store.Live("products").FirstOrDefault(x => x.Int("id") == r.Data.Int("productId"));
            if (p == null) return Api.Write(false, "商品不存在");
            var row = ProductRow(store, r.Data, p.Int("id"), out string error);
            if (error != null) return Api.Write(false, error);
            foreach (var (key, value) in row.ToList())
            {
                row.Remove(key);
                p[key] = value;
            }
            return Api.Write(true, "修改成功");
        });

        // Brands for the brand combos (key "brandID", capital D, as the client reads it).
        app.MapApi("api/ResellerApp/OffLine/GetBrandNameList", r => Api.Ok(Api.List(store.Live("brands")
            .OrderBy(b => b.Int("id"))
            .Select(b => (JsonNode)new JsonObject { ["brandName"] = b.Str("brandName"), ["brandID"] = b.Int("id") }))));

        // Supplier companies holding at least one live product of the brand.
        app.MapApi("api/ResellerApp/OffLine/GetBandCompay/{brandId?}", r =>
        {
            int brandId = r.RouteInt("brandId");
            var ids = store.Live("products").Where(p => p.Int("brandId") == brandId).Select(p => p.Int("companyId")).ToHashSet();
            return Api.Ok(Api.List(store.Live("companies").Where(c => ids.Contains(c.Int("id"))).OrderBy(c => c.Int("id"))
                .Select(c => (JsonNode)new JsonObject { ["id"] = c.Int("id"), ["companyName"] = c.Str("companyName") })));
        });

        // Live products of a supplier company ("type" 1 自营 / 2 自己的 is not a product attribute here).
        app.MapApi("api/ResellerApp/OffLine/GetOffLineProductList", r =>
        {
            int companyId = r.Data.Int("companyId");
            return Api.Ok(Api.List(store.Live("products").Where(p => p.Int("companyId") == companyId)
                .OrderBy(p => p.Int("id")).Select(p => (JsonNode)ProductJson(store, p))));
        });

        // Soft delete: the product disappears from every product list.
        app.MapApi("api/ResellerApp/OffLine/DeleteProduct/{id?}", r =>
        {
            var p = store.Find("products", r.RouteInt("id"));
            if (p == null || p.Bool("isDeleted")) return Api.Write(false, "商品不存在");
            p["isDeleted"] = true;
            return Api.Write(true);
        });

        // The submitted names (verbatim, in order) that no live product of brand BanrID has.
        app.MapApi("api/ResellerApp/OffLine/ProductNameDuiBi", r =>
        {
            int brandId = r.Data.Int("BanrID");
            var held = store.Live("products").Where(p => p.Int("brandId") == brandId)
                .Select(p => p.Str("productName")).ToHashSet(StringComparer.Ordinal);
            var names = (r.Data.Node("productNames") as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                .Select(n => n.Str("Name")).Where(n => n != null);
            return Api.Ok(Api.List(names.Where(n => !held.Contains(n)).Select(n => (JsonNode)new JsonObject { ["name"] = n })));
        });

        // Brands for the export dialog and the quotation forms (covers every brand GetProductListALL can return).
        app.MapApi("api/ResellerApp/Booking/GetBrandList", r => Api.Ok(Api.List(store.Live("brands")
            .OrderBy(b => b.Int("id"))
            .Select(b => (JsonNode)new JsonObject { ["brandId"] = b.Int("id"), ["brandName"] = b.Str("brandName") }))));

        // Live products of the given brands ({"BrandId":["3","5"]}, non-numeric entries ignored),
        // PackingType 0 = every packing.
        app.MapApi("api/ResellerApp/SalesmanStore/GetProductListALL", r =>
        {
            var ids = BrandIds(r.Data.Node("BrandId"));
            int packing = r.Data.Int("PackingType");
            return Api.Ok(Api.List(store.Live("products")
                .Where(p => ids.Contains(p.Int("brandId")) && (packing == 0 || p.Int("packingType") == packing))
                .OrderBy(p => p.Int("brandId")).ThenBy(p => p.Int("packingType")).ThenBy(p => p.Int("id"))
                .Select(p => (JsonNode)ProductJson(store, p))));
        });

        // One product for the bulk-quote dialog, or [] when unknown/deleted.
        app.MapApi("api/ResellerApp/Product/GetProductModel/{id?}", r =>
        {
            var p = store.Live("products").FirstOrDefault(x => x.Int("id") == r.RouteInt("id"));
            if (p == null) return Api.Ok(new JsonArray());
            var o = ProductJson(store, p);
            o["id"] = p.Int("id");
            // The client int.Parses purchasingPrice here (Product/Price/Flist.cs:84): send it whole.
            o["purchasingPrice"] = (int)Math.Round(p.Dec("purchasingPrice"), MidpointRounding.AwayFromZero);
            return Api.Ok(o);
        });

        // The company's customer shops (one row per cooperation) for bulk-quoting a product;
        // quotation = the product is not yet quoted to that cooperation (Flist: "默认选中的是该商品未报价").
        app.MapApi("api/ResellerApp/QuotationInfoNews/PriceShopList", r =>
        {
            int productId = r.Data.Int("ProductID");
            return Api.Ok(Api.List(store.Live("cooperations").Where(c => c.Int("companyId") == r.CompanyId)
                .Select(c => (Coop: c, Shop: store.Find("shops", c.Int("shopId"))))
                .Where(x => x.Shop != null && !x.Shop.Bool("isDeleted"))
                .OrderBy(x => x.Shop.Int("id"))
                .Select(x => (JsonNode)new JsonObject
                {
                    ["id"] = x.Shop.Int("id"),
                    ["shopName"] = x.Shop.Str("shopName") ?? "",
                    ["quotation"] = !store.Live("quotationLines").Any(q =>
                        q.Int("cooperationId") == x.Coop.Int("id") && q.Int("productId") == productId),
                    ["cTypes"] = x.Coop.Str("cTypes") ?? "",
                    ["cooperationId"] = x.Coop.Int("id"),
                    ["cooperationType"] = x.Coop.Int("cooperationType"),
                })));
        });
    }

    /// <summary>
    /// The stored fields of a product from an AddProduct/EditProduct body (Model.Product / Model.ProductEdit);
    /// error is the tip for the first invalid field. exceptId: the edited product (its own barcode is no duplicate).
    /// </summary>
    static JsonObject ProductRow(Store store, JsonObject d, int exceptId, out string error)
    {
        string name = d.Str("ProductName")?.Trim() ?? "";
        string barcode = d.Str("ProductBarCode")?.Trim() ?? "";
        var company = store.Live("companies").FirstOrDefault(c => c.Int("id") == d.Int("CompanyId"));
        JsonObject Type(string key, int level, int parent) => store.Live("productTypes").FirstOrDefault(t =>
            t.Int("id") == d.Int(key) && t.Int("level") == level && (level == 1 || t.Int("parentId") == parent));
        var one = Type("ProductTypeOneId", 1, 0);
        var two = one == null ? null : Type("ProductTypeTwoId", 2, one.Int("id"));
        var three = two == null ? null : Type("ProductTypeThreeId", 3, two.Int("id"));
        int packing = d.Int("PackingType");

        error =
            name == "" ? "商品名称不能为空"
            : company == null ? "供应商不存在"
            : store.Find("brands", d.Int("BrandId")) is not { } brand || brand.Bool("isDeleted") ? "品牌不存在"
            : three == null ? "商品分类不存在"
            : packing is < 1 or > 3 ? "请选择计量方式"
            : d.Dec("StepLength") <= 0 ? "包装规格必须大于0"
            : !Regex.IsMatch(barcode, "^[0-9]{13}$") ? "商品条码必须是13位数字"
            : barcode != "0000000000000" && store.Live("products").Any(p =>
                p.Int("id") != exceptId && p.Int("companyId") == company.Int("id") && p.Str("productBarCode") == barcode) ? "该供应商已有相同条码的商品"
            : null;
        if (error != null) return null;

        int OneOrTwo(string key) => d.Int(key, 1) == 2 ? 2 : 1;
        bool foundry = company.Bool("isFoundry");
        return new JsonObject
        {
            ["companyId"] = company.Int("id"), ["brandId"] = d.Int("BrandId"), ["productName"] = name,
            ["productTypeOneId"] = one.Int("id"), ["productTypeTwoId"] = two.Int("id"), ["productTypeThreeId"] = three.Int("id"),
            ["purchasingPrice"] = J.N(d.Dec("PurchasingPrice")), ["purchasingUnit"] = d.Str("PurchasingUnit") ?? "",
            ["minUnit"] = d.Str("MinUnit") ?? "", ["stepLength"] = J.N(d.Dec("StepLength")),
            ["provinceCode"] = d.Str("ProvinceCode") ?? "", ["cityCode"] = d.Str("CityCode") ?? "",
            ["regionCode"] = d.Str("RegionCode") ?? "", ["productBarCode"] = barcode,
            ["qualityGuaranteeType"] = OneOrTwo("QualityGuaranteeType"),
            ["qualityDays"] = OneOrTwo("QualityGuaranteeType") == 2 ? 0 : d.Int("QualityDays"),
            ["manufacturer"] = d.Str("Manufacturer") ?? "", ["taxReceiptType"] = OneOrTwo("TaxReceiptType"),
            ["tate"] = OneOrTwo("TaxReceiptType") == 2 ? 0 : J.N(d.Dec("Tate")),
            ["remarks"] = d.Str("Remarks") ?? "", ["thumbs"] = d.Str("Thumbs") ?? "/Content/upload/product.jpg",
            ["type"] = OneOrTwo("Type"), ["packingType"] = packing, ["sourceType"] = OneOrTwo("SourceType"),
            ["specification"] = d.Str("Specification") ?? "",
            ["provisionalPrice"] = J.N(d.Dec("ProvisionalPrice")), ["retailPrice"] = J.N(d.Dec("RetailPrice")),
            ["productType"] = 1, ["isFoundry"] = foundry ? 1 : 0, ["foundryCompanyID"] = foundry ? company.Int("id") : 0,
            ["productUnit"] = d.Str("PurchasingUnit") ?? "",
        };
    }

    /// <summary>Brand ids from ["3","5"], [3,5] or "3,5"; entries that are not numbers are skipped.</summary>
    static HashSet<int> BrandIds(JsonNode node)
    {
        var texts = node is JsonArray a ? a.Select(J.Text) : (J.Text(node) ?? "").Split(',');
        return texts.Select(t => int.TryParse(t?.Trim(), out var i) ? i : 0).Where(i => i > 0).ToHashSet();
    }

    /// <summary>Extension from the file's magic bytes; null when it is not a known image.</summary>
    static string ImageExtension(byte[] b) =>
        b.Length >= 3 && b[0] == 0xFF && b[1] == 0xD8 && b[2] == 0xFF ? ".jpg"
        : b.Length >= 8 && b[0] == 0x89 && b[1] == 0x50 && b[2] == 0x4E && b[3] == 0x47 ? ".png"
        : b.Length >= 6 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F' && b[3] == '8' ? ".gif"
        : b.Length >= 2 && b[0] == 'B' && b[1] == 'M' ? ".bmp"
        : null;

    static string ContentType(string name) => Path.GetExtension(name).ToLowerInvariant() switch
    {
        ".png" => "image/png", ".gif" => "image/gif", ".bmp" => "image/bmp", _ => "image/jpeg",
    };

    /// <summary>A 64×64 JPEG used for /Content/upload/product.jpg (the client's default product picture).</summary>
    const string PlaceholderJpeg =
        "/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDAA0JCgsKCA0LCgsODg0PEyAVExISEyccHhcgLikxMC4pLSwzOko+MzZGNywtQFdBRkxO" +
        "UlNSMj5aYVpQYEpRUk//2wBDAQ4ODhMREyYVFSZPNS01T09PT09PT09PT09PT09PT09PT09PT09PT09PT09PT09PT09PT09PT09P" +
        "T09PT09PT0//wAARCABAAEADASIAAhEBAxEB/8QAGgAAAwEBAQEAAAAAAAAAAAAAAAMFBAYCB//EACsQAAEDBAECBQMFAAAAAAAA" +
        "AAEAAhIDBAURITFhBiJBUcFCkaFScXKB0f/EABgBAQEBAQEAAAAAAAAAAAAAAAADAQIE/8QAFxEBAQEBAAAAAAAAAAAAAAAAABEB" +
        "Ev/aAAwDAQACEQMRAD8A7uSJJMkSXir0Q6SJJMlkuMrY2pLa91Ta4dWg7I/oJSKMkSUuhmcdcECld09ngB3lJ+63SWUh0kSSZIkt" +
        "pCJIkkyWbJXJt8dXqtOnBhifYngKVUiLns5UfVfaWbyym06e9p0XH2HZc8hCO8yBWMLm6tlUbRrvc+2PHPJZ3Hbso6EbH0oPBAIO" +
        "wfVElH8P3BrYqmHHZpks+3T8aVKSVOEyWTKMNfG16Y5Mdgftz8JskSU6pHDoVHK491tVdVpDdFx3x9PZTl3m0CELZj7F95V9W0gf" +
        "M74HdBf8PsNLGNJ4NRxd8fCpyWdkWMDGABrRoAegXqS4pCJIkkyRJTqkOLtjR5CxVcZZ1STAsJ/QdfjonyRJOiM1LFWdM7LXP/k7" +
        "/FubFjQ1gDWjoANAJUkSToh0kSSZIklI/9k=";
}
