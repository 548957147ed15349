// Stand-in for the remote server the WinForms client talks to (NOT the real server).
// Order submission: delivery addresses ("addresses"), the orders made from carts ("orders", "orderLines")
// and the reseller's contracts with its suppliers ("contracts"; pictures are URLs from the picture upload).
using System.Globalization;
using System.Text.Json.Nodes;

public static class ContractEndpoints
{
    static readonly string[] OrderFields = { "OrderNo", "Type", "TotalAmountMoney", "PreferentialAmount", "TotalActualAmount", "Voucher",
        "BuyerRemark", "DeliveryAddress", "ResellerAddressId", "ProvinceCode", "CityCode", "RegionCode", "ContractType", "ContractName",
        "PaymentType", "BeforeMoney", "BeforeMoneyTage", "AfterMoney", "AfterMoneyTage", "InvoiceType", "InvoiceTax", "Freight", "CanSort",
        "PType", "IsFoundry" };

    static string RegionName(Store store, string code) =>
        store.All("regions").FirstOrDefault(x => x.Str("code") == code)?.Str("name") ?? "";

    /// <summary>An address as the client reads it (the fields of Model.Address.AddressList).</summary>
    static JsonObject AddressJson(JsonObject a)
    {
        var o = new JsonObject { ["id"] = a.Int("id"), ["companyId"] = a.Int("companyId"), ["isDefault"] = a.Bool("isDefault") };
        foreach (string f in new[] { "linkMan", "mobile", "provinceCode", "cityCode", "regionCode", "townCode", "provinceName", "cityName", "regionName", "townName", "address" })
            o[f] = a.Str(f) ?? "";
        o["addressInfo"] = $"{a.Str("provinceName")}{a.Str("cityName")}{a.Str("regionName")}{a.Str("townName")}{a.Str("address")}";
        return o;
    }

    static JsonArray Images(JsonNode list, string title, string path) => Api.List(((list as JsonArray)?.OfType<JsonObject>() ?? new JsonObject[0])
        .Select(i => (JsonNode)new JsonObject { [title] = i.Str("title") ?? "", [path] = i.Str("path") ?? "" }));

    static JsonObject ContractJson(JsonObject c) => new()
    {
        ["id"] = c.Int("id"), ["supplierId"] = c.Int("supplierId"), ["supplierName"] = c.Str("supplierName") ?? "",
        ["contractName"] = c.Str("contractName") ?? "", ["paymentType"] = c.Int("paymentType"), ["invoiceType"] = c.Int("invoiceType"),
        ["invoiceTax"] = J.N(c.Dec("invoiceTax")), ["freight"] = c.Int("freight"),
        ["orderContractImgInfoList"] = Images(c.Node("images"), "title", "path"),
    };

    /// <summary>An OrderContractAdd/OrderContractUpdate body (OrderContractAddSave) into a contract row; null when valid, else the reason.</summary>
    static string SetContract(Store store, JsonObject c, JsonObject d)
    {
        string name = d.Str("ContractName")?.Trim();
        if (string.IsNullOrEmpty(name)) return "请输入合同名称";
        if (store.Find("companies", d.Int("SupplierId")) == null) return "供应商不存在";
        c["supplierId"] = d.Int("SupplierId");
        c["supplierName"] = d.Str("SupplierName") ?? "";
        c["contractName"] = name;
        foreach (string f in new[] { "paymentType", "invoiceType", "freight" }) c[f] = d.Int(f);
        foreach (string f in new[] { "invoiceTax", "beforeMoney", "afterMoney" }) c[f] = J.N(d.Dec(f));
        c["beforeMoneyTage"] = d.Str("BeforeMoneyTage") ?? "";
        c["afterMoneyTage"] = d.Str("AfterMoneyTage") ?? "";
        c["images"] = Images(d.Node("OrderContractImgList"), "Title", "Path");
        return null;
    }

    /// <summary>
    /// PlaceAndOrderNewOrderSave/PlaceAndOrderNewOrderUpdate: the order of a cart from OrderInPutDto. BookIngs holds one record per line,
    /// "productId|code|name|sellUnit|specification|price|price|count||stepLength|minUnit|maxUnit,".
    /// </summary>
    static JsonNode SaveOrder(Store store, Req r, JsonObject order)
    {
        JsonObject d = r.Data;
        // ResellerShoppingCartMainID 0: an order placed straight from order entry, with no saved cart.
        int cartId = d.Int("ResellerShoppingCartMainID");
        JsonObject cart = cartId == 0 ? null : store.Find("carts", cartId);
        if (cartId != 0 && (cart == null || cart.Int("companyId") != r.CompanyId)) return Api.Write(false, "采购单不存在");
        if (order == null && cart != null && cart.Int("status") != 0) return Api.Write(false, "该采购单已下单");
        if (order == null && (d.Int("ContractType") < 1 || d.Int("ContractType") > 3)) return Api.Write(false, "请选择本单适用的合同");
        JsonObject address = store.Live("addresses").FirstOrDefault(a => a.Int("id") == d.Int("ResellerAddressId") && a.Int("companyId") == r.CompanyId);
        if (address == null) return Api.Write(false, "请添加收货地址");
        var lines = new List<JsonObject>();
        foreach (string record in (d.Str("BookIngs") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] f = record.Split('|');
            if (f.Length < 12) return Api.Write(false, "订单商品有误");
            decimal price = decimal.Parse(f[5], CultureInfo.InvariantCulture), count = decimal.Parse(f[7], CultureInfo.InvariantCulture);
            decimal step = decimal.Parse(f[9], CultureInfo.InvariantCulture);
            decimal amount = f[3] == f[11] || step == 0 ? count * price : count * price / step;
            lines.Add(new JsonObject { ["productId"] = int.Parse(f[0]), ["productCode"] = f[1], ["productName"] = f[2], ["sellUnit"] = f[3],
                ["specification"] = f[4], ["price"] = J.N(price), ["count"] = J.N(count), ["stepLength"] = J.N(step), ["minUnit"] = f[10],
                ["maxUnit"] = f[11], ["amount"] = J.N(amount) });
        }
        if (lines.Count == 0) return Api.Write(false, "请选择下单商品");
        // With no saved cart the order is placed from the company's approved cart with the supplier, else from a new
        // cart main: the id by which the order list and the re-editing screens (GetUnCompletedOrderDetail, PlaceAndOrderNewOrderUpdate) know the order.
        cart ??= OrderEndpoints.ApprovedCart(store, r.CompanyId, d.Int("AffiliatedCompanyId")) ?? store.Add("carts", new JsonObject { ["companyId"] = r.CompanyId,
            ["supplierId"] = d.Int("AffiliatedCompanyId"), ["isFoundry"] = d.Int("IsFoundry"), ["userId"] = r.UserId, ["createTime"] = DateTime.Now.ToString("s") });
        order ??= store.Add("orders", new JsonObject { ["companyId"] = r.CompanyId, ["cartMainId"] = cart.Int("id"), ["createTime"] = DateTime.Now.ToString("s") });
        foreach (string f in OrderFields) order[f] = d.Node(f)?.DeepClone();
        order["supplierId"] = cart.Int("supplierId");
        order["userId"] = r.UserId;
        order["status"] = 0;
        order["TotalAmount"] = J.N(lines.Sum(l => l.Dec("amount")));
        order["vouchers"] = Api.List(((d.Node("voucherList") as JsonArray)?.OfType<JsonObject>() ?? new JsonObject[0])
            .Select(v => (JsonNode)new JsonObject { ["voucherAmount"] = J.N(v.Dec("voucherAmount")), ["voucherRemark"] = v.Str("voucherRemark") ?? "" }));
        order["images"] = Images(d.Node("resellerShoppingCartMainContractImgs"), "title", "path");
        foreach (JsonObject old in store.All("orderLines").Where(l => l.Int("orderId") == order.Int("id")).ToList()) store.Remove("orderLines", old.Int("id"));
        foreach (JsonObject l in lines) { l["orderId"] = order.Int("id"); store.Add("orderLines", l); }
        // The cart's lines follow the order's final quantities (ShopCarCount), as GetUnCompletedOrderDetail gives them back for re-editing.
        var cartLines = OrderEndpoints.Lines(store, cart.Int("id")).ToList();
        foreach (JsonObject old in cartLines.Where(c => !lines.Any(l => l.Int("productId") == c.Int("ProductId")))) store.Remove("cartLines", old.Int("id"));
        foreach (JsonObject l in lines)
        {
            JsonObject p = store.Find("products", l.Int("productId")), c = cartLines.FirstOrDefault(x => x.Int("ProductId") == l.Int("productId"));
            c ??= store.Add("cartLines", new JsonObject { ["cartMainId"] = cart.Int("id"), ["ProductId"] = l.Int("productId"), ["BrandId"] = p?.Int("brandId") ?? 0,
                ["ProductCode"] = l.Str("productCode"), ["ProductName"] = l.Str("productName"), ["SellUnit"] = l.Str("sellUnit"), ["MaxUnit"] = l.Str("maxUnit"),
                ["MinUnit"] = l.Str("minUnit"), ["StepLength"] = l.Node("stepLength").DeepClone(), ["Price"] = l.Node("price").DeepClone(),
                ["InitialShopCarCount"] = l.Node("count").DeepClone(), ["PackingType"] = p?.Int("packingType") ?? 1, ["Specification"] = l.Str("specification") });
            c["ShopCarCount"] = l.Node("count").DeepClone();
        }
        cart["status"] = 1;
        return Api.Ok(new JsonObject { ["states"] = true, ["tips"] = "", ["id"] = order.Int("id") });
    }

    public static void Map(WebApplication app, Store store)
    {
        // The current company's default delivery address; [] when it has none.
        app.MapApi("api/ResellerApp/OffLine/GetDefaultAddress", r =>
        {
            JsonObject a = store.Live("addresses").FirstOrDefault(x => x.Int("companyId") == r.CompanyId && x.Bool("isDefault"));
            return Api.Ok(a == null ? new JsonArray() : AddressJson(a));
        });

        // Address.Add: a new address (Model.Address.AddressData); a company's first address becomes its default.
        app.MapApi("api/ResellerApp/OffLine/AddressAdd", r =>
        {
            JsonObject d = r.Data;
            foreach (var (key, tips) in new[] { ("linkMan", "请输入联系人"), ("mobile", "请输入手机号码"), ("regionCode", "请选择所在地区"), ("address", "请输入详细地址") })
                if (string.IsNullOrWhiteSpace(d.Str(key))) return Api.Write(false, tips);
            var a = new JsonObject { ["companyId"] = r.CompanyId, ["address"] = d.Str("address").Trim(),
                ["isDefault"] = !store.Live("addresses").Any(x => x.Int("companyId") == r.CompanyId && x.Bool("isDefault")) };
            foreach (string f in new[] { "linkMan", "mobile" }) a[f] = d.Str(f).Trim();
            foreach (string level in new[] { "province", "city", "region", "town" })
            {
                a[level + "Code"] = d.Str(level + "Code") ?? "";
                a[level + "Name"] = RegionName(store, d.Str(level + "Code"));
            }
            store.Add("addresses", a);
            return Api.Ok(new JsonObject { ["states"] = true, ["tips"] = "", ["id"] = a.Int("id") });
        });

        // Address.FrmListQH: the company's addresses, and setting one of them as the default.
        app.MapApi("api/ResellerApp/OffLine/GetAddressList", r =>
            Api.Ok(Api.List(store.Live("addresses").Where(a => a.Int("companyId") == r.CompanyId).Select(a => (JsonNode)AddressJson(a)))));
        app.MapApi("api/ResellerApp/OffLine/SetDefaultAddress", r =>
        {
            var mine = store.Live("addresses").Where(a => a.Int("companyId") == r.CompanyId).ToList();
            if (!mine.Any(a => a.Int("id") == r.Data.Int("id"))) return Api.Write(false, "地址不存在");
            foreach (JsonObject a in mine) a["isDefault"] = a.Int("id") == r.Data.Int("id");
            return Api.Write(true);
        });

        // An order from an open cart; PlaceAndOrderNewOrderUpdate replaces the order already made from that cart.
        app.MapApi("api/ResellerApp/PlaceAndOrder/PlaceAndOrderNewOrderSave", r => SaveOrder(store, r, null));
        app.MapApi("api/ResellerApp/PlaceAndOrder/PlaceAndOrderNewOrderUpdate", r =>
        {
            JsonObject order = store.Live("orders").LastOrDefault(o => o.Int("companyId") == r.CompanyId
                && o.Int("cartMainId") == r.Data.Int("ResellerShoppingCartMainID"));
            return order == null ? Api.Write(false, "订单不存在") : SaveOrder(store, r, order);
        });

        // The company's orders (采购单 list, Model.ResellerShoppingCartMain.ResellerShoppingCartMainModel), newest first; id = the cart main.
        app.MapApi("api/ResellerApp/PlaceAndOrder/GetResellerShoppingCartMainList", r => Api.Ok(Api.List(store.Live("orders")
            .Where(o => o.Int("companyId") == r.CompanyId).OrderByDescending(o => o.Int("id"))
            .Select(o => (JsonNode)new JsonObject
            {
                ["id"] = o.Int("cartMainId"), ["createTime"] = o.Str("createTime"), ["supplierID"] = o.Int("supplierId"),
                ["supplierName"] = store.Find("companies", o.Int("supplierId"))?.Str("companyName") ?? "",
                ["userName"] = store.Find("accounts", o.Int("userId"))?.Str("fullName") ?? "", ["type"] = o.Int("Type"),
            }))));

        // Create and change a contract; one contract; the list of a supplier's contracts (Contract.FrmList).
        app.MapApi("api/ResellerApp/OrderContractInfo/OrderContractAdd", r =>
        {
            var c = new JsonObject { ["companyId"] = r.CompanyId };
            string error = SetContract(store, c, r.Data);
            if (error != null) return Api.Write(false, error);
            store.Add("contracts", c);
            return Api.Ok(new JsonObject { ["states"] = true, ["tips"] = "", ["id"] = c.Int("id") });
        });
        app.MapApi("api/ResellerApp/OrderContractInfo/OrderContractUpdate", r =>
        {
            JsonObject c = store.Live("contracts").FirstOrDefault(x => x.Int("id") == r.Data.Int("ID") && x.Int("companyId") == r.CompanyId);
            if (c == null) return Api.Write(false, "合同不存在");
            string error = SetContract(store, c, r.Data);
            return Api.Write(error == null, error);
        });
        app.MapApi("api/ResellerApp/OrderContractInfo/GetOrderContractByID/{id?}", r =>
        {
            JsonObject c = store.Live("contracts").FirstOrDefault(x => x.Int("id") == r.RouteInt("id") && x.Int("companyId") == r.CompanyId);
            return Api.Ok(c == null ? new JsonArray() : ContractJson(c));
        });
        app.MapApi("api/ResellerApp/OrderContractInfo/GetOrderContractList", r =>
            Api.Ok(Api.List(store.Live("contracts").Where(c => c.Int("companyId") == r.CompanyId && c.Int("supplierId") == r.QueryInt("SupplierId"))
                .Select(c => (JsonNode)ContractJson(c)))));
    }
}
