/*
 * Lets the user enter order quantities for one supplier's products, brand by brand and by packing
 * type, and collects them in a working cart that is handed to a save dialog. The constructor
 * builds the grid columns and fetches the brands, creating one button per brand, so those buttons
 * exist before Load runs. Load reads the saved lines of the unfinished order and seeds the cart
 * with the products that already have a line. Brand buttons and radio buttons reload products
 * through BingDingProductList, and leaving a cell in the Num column adds, replaces or removes a
 * cart entry. GetEditModel.Type 1 switches every request to the online endpoints.
 */
namespace WindowsFormsApp1.SupplierOrderReject
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Model;
    using Model.Supplier;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Sunny.UI;

    /// <summary>
    /// FormView.
    /// </summary>
    public partial class FrmEntry : UIForm
    {
        /// <summary>
        /// Supplied by the caller. SupplierID, ID and Type are read throughout; a nonzero ID makes
        /// rows without a saved line read-only, and Type 1 selects the online endpoints.
        /// </summary>
        private Model.ResellerShoppingCartMain.EditModel GetEditModel = new Model.ResellerShoppingCartMain.EditModel();
        /// <summary>
        /// Full records for every packing type of the brand loaded last, rebuilt on each reload.
        /// CellLeave looks products up here, so only products of the current brand can be entered.
        /// </summary>
        private List<ProductList> productListInfo = new List<ProductList>(); // 商品列表info
        /// <summary>
        /// Display rows bound to the grid: only the products of the current brand whose packing
        /// type matches the selection. The text filter searches this list.
        /// </summary>
        private List<Model.ResellerShoppingCartMainOK.ProductShow> productShowsList = new List<Model.ResellerShoppingCartMainOK.ProductShow>();
        /// <summary>
        /// Working cart across all brands. Each write does RemoveAll on the ProductId before Add,
        /// so it holds at most one entry per product. It drives the brand badges and is passed to
        /// the save form.
        /// </summary>
        private List<ResellerShoppingCart> resellerShoppingCartList = new List<ResellerShoppingCart>(); // 选中内容集合
        /// <summary>
        /// Lines of the saved unfinished order, filled once in Add_Load. They supply the existing
        /// line Id for a product and mark which products a saved order may edit.
        /// </summary>
        private List<GetResellerShoppingCartOutDto> getResellerShoppingCartOutDtoList = new List<GetResellerShoppingCartOutDto>(); // 初始化购物车
        /// <summary>
        /// Brand id used by the radio handlers. It is set to the first brand when the brands load
        /// and to the clicked brand afterwards; it stays empty if no brand arrived, and the
        /// int.Parse in BingDingProductList then fails into its catch.
        /// </summary>
        private string _BardID = "";
        /// <summary>
        /// Brand buttons in creation order; each button's Name is its brand id and is parsed back
        /// with int.Parse.
        /// </summary>
        private List<Control> settingBtn = new List<Control>();

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmEntry"/> class.
        /// </summary>
        public FrmEntry()
        {
            // This path sets up only the designer layout: no grid columns, no brand buttons, and
            // GetEditModel stays a default instance.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmEntry"/> class.
        /// </summary>
        /// <param name="info">info.</param>
        public FrmEntry(Model.ResellerShoppingCartMain.EditModel info)
        {
            this.InitializeComponent();
            this.GetEditModel = info;
            this.uiLabel1.Text = info.SupplierName + "下单";

            // The hidden ProductId column is added first, so it sits at index 0. Later code reads
            // it by name through Cells["ProductId"].
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = "ProductId";
            column.DataPropertyName = "ProductId";
            column.HeaderText = "ID";
            column.Width = 50;
            column.Visible = false;
            this.dgv_Conveyancer.Columns.Add(column);

            // Each column's data property matches a ProductShow property, so binding fills it by
            // name. In adding order the indices are 0 ProductId, 1 barcode, 2 name, 3
            // specification, 4 StepLength, 5 price, 6 min price, 7 InitialShopCarCount, 8 its
            // money, then Num 9, MaxUnit 10, Money 11 and QuantityUnit 12.
            this.dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);

            this.dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("录入数据", "InitialShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("金额(元)", "InitialShopCarCountMoney", 100, DataGridViewContentAlignment.MiddleCenter, true);

            // Num, the quantity the user types, is created directly rather than through AddColumn.
            // CellLeave reacts to this column name, and the reload tints the column by its index
            // 9.
            DataGridViewTextBoxColumn numColumn = new DataGridViewTextBoxColumn();
            numColumn.Name = "Num";
            numColumn.DataPropertyName = "Num";
            numColumn.HeaderText = "输入下单数量";
            numColumn.Width = 60;
            this.dgv_Conveyancer.Columns.Add(numColumn);

            // MaxUnit sits between Num and Money, so e.ColumnIndex + 2 from Num (9) lands on Money
            // (11).
            DataGridViewTextBoxColumn maxUnitColumn = new DataGridViewTextBoxColumn();
            maxUnitColumn.Name = "MaxUnit";
            maxUnitColumn.DataPropertyName = "MaxUnit";
            maxUnitColumn.HeaderText = "单位";
            maxUnitColumn.Width = 50;
            maxUnitColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgv_Conveyancer.Columns.Add(maxUnitColumn);

            this.dgv_Conveyancer.AddColumn("金额(元)", "Money", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("当前库存", "QuantityUnit", 100, DataGridViewContentAlignment.MiddleCenter, true);

            // Brand buttons are created here, before the Load event, and Add_Load depends on
            // settingBtn already holding them.
            this.BrandList(info.SupplierID);
        }

        /// <summary>
        /// Builds one brand button. Its Name carries the brand id, and an empty tips string leaves
        /// the badge off. The button is recorded in settingBtn for badge updates and is placed in
        /// the flow panel.
        /// </summary>
        private void BtnBtand(string ID, string NameText, string tips)
        {
            UIButton btn = new UIButton();
            btn.SetDPIScale();
            btn.Text = NameText;
            btn.Width = 117;
            btn.Name = ID;
            if (tips != "")
            {
                btn.ShowTips = true;
                btn.TipsText = tips;
            }

            btn.Click += new System.EventHandler(this.Btn_Click);
            this.settingBtn.Add(btn);
            this.uiFlowLayoutPanel1.Add(btn);
        }

        /// <summary>
        /// Handles a click on a brand button. The packing code comes from the radio group and the
        /// brand id from the button's Name; that id is stored in _BardID so later radio changes
        /// reload the same brand.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            UIButton btn = (UIButton)sender;

            // 1-定量 2-散装 3-礼盒装
            string packingType = "1";

            // The three checks are independent, so the last checked button wins; if none is
            // checked the default "1" stays.
            if (this.uiRadioButton1.Checked == true)
            {
                packingType = "1";
            }

            if (this.uiRadioButton2.Checked == true)
            {
                packingType = "2";
            }

            if (this.uiRadioButton3.Checked == true)
            {
                packingType = "3";
            }

            string BardID = btn.Name;
            this._BardID = BardID;
            this.BingDingProductList(this._BardID, packingType);
        }

        /// <summary>
        /// Posts to the offline brand endpoint. When Type is 1 it posts a second request to the
        /// online endpoint and uses that reply instead. Success is tested by comparing the
        /// "success" text to "true" case-insensitively, and an empty "[]" result creates no
        /// buttons.
        /// </summary>
        private void BrandList(int SupplierId)
        {
            this.ShowWaitForm("系统正在处理中，请稍候...");
            string brandJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetBrandByCompanyId?SupplierId=" + SupplierId.ToString(), "", ModelServer.UserInfo.token);

            if (this.GetEditModel.Type == 1)
            {
                // 供应商在线下单 获取品牌
                brandJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetBrandByCompanyIdOnLine?CompanyId=" + SupplierId.ToString(), "", ModelServer.UserInfo.token);
            }

            try
            {
                JObject brandResponse = JObject.Parse(brandJson);
                if (brandResponse["success"].ToString().ToLower() == "true")
                {
                    if (brandResponse["result"].ToString() != "[]")
                    {
                        JArray BrandList = JArray.Parse(brandResponse["result"].ToString());

                        for (int i = 0; i < BrandList.Count; i++)
                        {
                            // Every pass assigns the first brand's id, so after the loop _BardID
                            // holds the first brand and a radio change reloads that brand before
                            // any button is clicked.
                            this._BardID = BrandList[0]["brandId"].ToString();
                            this.BtnBtand(BrandList[i]["brandId"].ToString(), BrandList[i]["brandName"].ToString(), string.Empty);
                        }

                        if (BrandList.Count > 0)
                        {
                            // Rows of ten buttons, 50 px each, using integer division. Example: 25
                            // brands gives 25 / 10 = 2, plus 1 = 3 rows, so 150 px; 10 brands
                            // gives 2 rows, 100 px. The value is whole, so parsing its text back
                            // to int succeeds.
                            double countBrandList = BrandList.Count / 10 + 1;
                            int panelHeight = int.Parse(countBrandList.ToString()) * 50;
                            this.uiFlowLayoutPanel1.Height = panelHeight;
                        }
                    }
                }
            }
            catch
            {
                // A parse or key error stops the loop, and the buttons created so far remain.
                this.HideWaitForm();
            }

            this.HideWaitForm();
        }

        private void Add_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so the brand buttons exist when their badges are
            // set below.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            // 初始化购物车数据
            string SelectJson = "{\"data\": {\"id\": " + this.GetEditModel.ID + " }}"; // 传购物车表主表ID
            // The body is hand-built JSON carrying the main cart ID of the order being edited.
            string cartJson = Common.APIService.HttpPost("api/ResellerApp/PlaceAndOrder/GetUnCompletedOrderDetail", SelectJson, ModelServer.UserInfo.token);
            try
            {
                JObject cartResponse = JObject.Parse(cartJson);
                if (cartResponse["success"].ToString().ToLower() == "true")
                {
                    this.productListInfo.Clear();

                    if (cartResponse["result"].ToString() != "[]")
                    {
                        JArray GetshopCarInfoList = JArray.Parse(cartResponse["result"].ToString());
                        // Each result row becomes a DTO. A parse error on any row jumps to the
                        // catch, which keeps the rows already added and shows an error dialog;
                        // execution then continues below.
                        for (int i = 0; i < GetshopCarInfoList.Count; i++)
                        {
                            GetResellerShoppingCartOutDto GetModel = new GetResellerShoppingCartOutDto();
                            GetModel.Id = int.Parse(GetshopCarInfoList[i]["id"].ToString());
                            GetModel.productId = int.Parse(GetshopCarInfoList[i]["productId"].ToString());
                            GetModel.BrandId = int.Parse(GetshopCarInfoList[i]["brandId"].ToString());
                            GetModel.InitialShopCarCount = decimal.Parse(GetshopCarInfoList[i]["initialShopCarCount"].ToString());
                            GetModel.CheckedShopCarCount = decimal.Parse(GetshopCarInfoList[i]["checkedShopCarCount"].ToString());
                            GetModel.ShopCarCount = decimal.Parse(GetshopCarInfoList[i]["shopCarCount"].ToString());
                            GetModel.IsChecked = bool.Parse(GetshopCarInfoList[i]["isChecked"].ToString());
                            this.getResellerShoppingCartOutDtoList.Add(GetModel);
                        }
                    }
                }
            }
            catch
            {
                this.HideWaitForm();
                this.ShowErrorDialog("数据异常，请联系管理员", false);
            }

            StringBuilder stringBuilder = new StringBuilder();
            // For each brand button, counts saved lines of that brand, sets or clears the badge,
            // and gathers the ids of brands that have lines. Example: buttons 5, 7, 9 with lines
            // on brands 5 and 9 give "5,9".
            for (int i = 0; i < this.settingBtn.Count; i++)
            {
                UIButton btn = this.settingBtn[i] as UIButton;
                // Parses the button Name, which BtnBtand set to the brand id.
                var savedLineCount = this.getResellerShoppingCartOutDtoList.Where(x => x.BrandId == int.Parse(btn.Name)).ToList().Count();
                if (savedLineCount > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = savedLineCount.ToString();

                    if (i == this.settingBtn.Count - 1)
                    {
                        stringBuilder.Append(btn.Name);
                    }
                    else
                    {
                        stringBuilder.Append(btn.Name + ",");
                    }
                }
                else
                {
                    btn.ShowTips = false;
                }
            }

            string[] brandIdString = stringBuilder.ToString().Split(',');
            Model.FListOKLeading_Out.ProductSelect productQuery = new Model.FListOKLeading_Out.ProductSelect();
            Model.FListOKLeading_Out.ProductSelecttData productQueryData = new Model.FListOKLeading_Out.ProductSelecttData();
            // Requests products for the collected brands; PackingType 0 asks for all packing types
            // at once.
            productQuery.BrandId = brandIdString;
            productQuery.PackingType = 0;    // 0-全部 1-定量 2-散装 3-礼盒装
            productQueryData.data = productQuery;
            string productRequestJson = JsonConvert.SerializeObject(productQueryData);
            string productJson = Common.APIService.HttpPost("api/ResellerApp/SalesmanStore/GetProductListALL", productRequestJson, ModelServer.UserInfo.token);

            // The online variant sends SupplierID as both company and customer and has no brand
            // filter.
            if (this.GetEditModel.Type == 1)
            {
                // 在线下单报价
                productRequestJson = "{ \"data\": {    \"companyID\":  " + this.GetEditModel.SupplierID + ",   \"customerID\": " + this.GetEditModel.SupplierID + ",   \"cooperationId\": 0  }}";
                productJson = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/QuotationInfoNewProductOrder", productRequestJson, ModelServer.UserInfo.token);
            }

            JObject productResponse = JObject.Parse(productJson);
            if (productResponse["success"].ToString().ToLower() == "true")
            {
                if (productResponse["result"].ToString() != "[]")
                {
                    JArray _ProductList = JArray.Parse(productResponse["result"].ToString());

                    // Only products with a saved line become cart entries, so the cart starts out
                    // matching the saved order.
                    for (int i = 0; i < _ProductList.Count; i++)
                    {
                        ResellerShoppingCart resellerShoppingCart = new ResellerShoppingCart();
                        var savedLines = this.getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(_ProductList[i]["productId"].ToString())).ToList();
                        if (savedLines.Count > 0)
                        {
                            resellerShoppingCart.ID = savedLines[0].Id; // 产品唯一表示
                            resellerShoppingCart.ProductId = int.Parse(_ProductList[i]["productId"].ToString()); // 产品ID
                            resellerShoppingCart.BrandId = int.Parse(_ProductList[i]["brandId"].ToString());
                            resellerShoppingCart.ProductCode = _ProductList[i]["productBarCode"].ToString(); // 产品条码
                            resellerShoppingCart.ProductName = _ProductList[i]["productName"].ToString(); // 产品名称
                            resellerShoppingCart.Specification = _ProductList[i]["specification"].ToString(); // 规格
                            resellerShoppingCart.SellUnit = _ProductList[i]["purchasingUnit"].ToString(); // 大单位
                            // Online replies carry maxUnit; offline ones do not, so MaxUnit takes
                            // the specification text there.
                            if (this.GetEditModel.Type == 1)
                            {
                                resellerShoppingCart.MaxUnit = _ProductList[i]["maxUnit"].ToString(); // 大单位
                            }
                            else
                            {
                                resellerShoppingCart.MaxUnit = resellerShoppingCart.Specification;
                            }

                            resellerShoppingCart.MinUnit = _ProductList[i]["minUnit"].ToString(); // 小单位
                            resellerShoppingCart.StepLength = decimal.Parse(_ProductList[i]["stepLength"].ToString()); // 大转小基数
                            resellerShoppingCart.Price = decimal.Parse(_ProductList[i]["purchasingPrice"].ToString()); // 该价格为: 大单位 1.0 = 5.0小单位的价格
                            resellerShoppingCart.InitialShopCarCount = savedLines[0].InitialShopCarCount; // 订货数量 大单位数量 该数值不等于0， 表示之前有选中过
                            resellerShoppingCart.CheckedShopCarCount = savedLines[0].CheckedShopCarCount; // 大单位数量CheckedQuantity
                            // A zero ShopCarCount falls back to the initial count. Example: saved
                            // initial 3 and ShopCarCount 0 give a cart ShopCarCount of 3.
                            if (savedLines[0].ShopCarCount != 0)
                            {
                                resellerShoppingCart.ShopCarCount = savedLines[0].ShopCarCount; // 小单位数量Quantity
                            }
                            else
                            {
                                resellerShoppingCart.ShopCarCount = savedLines[0].InitialShopCarCount; // 修改服务端保存后的数量。
                            }

                            // Keeps the saved checked flag. Entries rebuilt on reload or typed in
                            // CellLeave set it to false.
                            resellerShoppingCart.IsChecked = savedLines[0].IsChecked; // Need
                            resellerShoppingCart.SupplierId = this.GetEditModel.SupplierID; // 供应商
                            resellerShoppingCart.PurchaserId = 0;
                            resellerShoppingCart.CreatorId = 0;
                            resellerShoppingCart.CreateTime = DateTime.Now;
                            resellerShoppingCart.Remark = string.Empty;
                            resellerShoppingCart.IsGift = 0;
                            resellerShoppingCart.PackingType = int.Parse(_ProductList[i]["packingType"].ToString());
                            this.resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(_ProductList[i]["productId"].ToString()));
                            this.resellerShoppingCartList.Add(resellerShoppingCart);
                        }
                    }
                }
            }

            this.HideWaitForm();
        }

        // 绑定商品列表
        // 1-定量  2-散装 3-礼盒装
        private void BingDingProductList(string brandId, string packingType)
        {
            // Loads one brand for one packing code: it fetches the products, rebuilds
            // productListInfo with every product and productShowsList with only the matching code,
            // folds cart quantities into the rows, rebinds the grid and refreshes the badges.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            try
            {
                // 绑定商品基本信息
                ProductSelecttData productQueryData = new ProductSelecttData();
                ProductSelect productQuery = new ProductSelect();
                string productRequestJson = string.Empty;
                string productJson = string.Empty;
                // Company is the supplier and the brand is parsed from the id; the category and
                // title filters are left at zero and empty.
                productQuery.companyId = this.GetEditModel.SupplierID;
                productQuery.brandId = int.Parse(brandId);
                productQuery.productTypeThreeId = 0;
                productQuery.productTitle = "";
                productQueryData.data = productQuery;
                productRequestJson = JsonConvert.SerializeObject(productQueryData);
                // The offline request is always sent; in online mode its reply is replaced by the
                // brand-filtered quotation request below.
                productJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetOffLineSaleProductList ", productRequestJson, ModelServer.UserInfo.token);

                if (this.GetEditModel.Type == 1)
                {
                    // 在线下单报价
                    productRequestJson = "{ \"data\": {    \"companyID\": " + this.GetEditModel.SupplierID + ",   \"customerID\": " + this.GetEditModel.SupplierID + ",   \"cooperationId\":0 ,\"brandID\":  " + brandId + "}}";
                    productJson = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/QuotationInfoNewProductBrandOrder", productRequestJson, ModelServer.UserInfo.token);
                }

                try
                {
                    JObject productResponse = JObject.Parse(productJson);
                    if (productResponse["success"].ToString().ToLower() == "true")
                    {
                        // Both lists are reset only after a successful reply, so a failed reply
                        // leaves the previous rows on screen. A new list is assigned rather than
                        // cleared, so the list the grid is still bound to stays intact until the
                        // rebind below.
                        this.productListInfo.Clear();
                        this.productShowsList = new List<Model.ResellerShoppingCartMainOK.ProductShow>();
                        if (productResponse["result"].ToString() != "[]")
                        {
                            JArray _ProductList = JArray.Parse(productResponse["result"].ToString());

                            for (int i = 0; i < _ProductList.Count; i++)
                            {
                                ProductList productlist = new ProductList();
                                productlist.productId = int.Parse(_ProductList[i]["productId"].ToString());
                                productlist.CompanyId = int.Parse(_ProductList[i]["companyId"].ToString());
                                productlist.BrandId = int.Parse(_ProductList[i]["brandId"].ToString());
                                productlist.ProductName = _ProductList[i]["productName"].ToString();
                                productlist.ProductTypeOneId = int.Parse(_ProductList[i]["productTypeOneId"].ToString());
                                productlist.ProductTypeTwoId = int.Parse(_ProductList[i]["productTypeTwoId"].ToString());
                                productlist.ProductTypeThreeId = int.Parse(_ProductList[i]["productTypeThreeId"].ToString());
                                productlist.PurchasingPrice = decimal.Parse(_ProductList[i]["purchasingPrice"].ToString());
                                productlist.PurchasingUnit = _ProductList[i]["purchasingUnit"].ToString();
                                // MaxUnit defaults to the purchasing unit, and online mode
                                // replaces it with maxUnit.
                                productlist.MaxUnit = _ProductList[i]["purchasingUnit"].ToString();
                                if (this.GetEditModel.Type == 1)
                                {
                                    productlist.MaxUnit = _ProductList[i]["maxUnit"].ToString();
                                }

                                productlist.MinUnit = _ProductList[i]["minUnit"].ToString();
                                productlist.StepLength = decimal.Parse(_ProductList[i]["stepLength"].ToString());
                                productlist.ProductBarCode = _ProductList[i]["productBarCode"].ToString();
                                productlist.QualityDays = int.Parse(_ProductList[i]["qualityDays"].ToString());
                                productlist.QualityGuaranteeType = int.Parse(_ProductList[i]["qualityGuaranteeType"].ToString());
                                productlist.Manufacturer = _ProductList[i]["manufacturer"].ToString();
                                productlist.TaxReceiptType = int.Parse(_ProductList[i]["taxReceiptType"].ToString());
                                productlist.Tate = decimal.Parse(_ProductList[i]["tate"].ToString());
                                productlist.Remarks = _ProductList[i]["remarks"].ToString();
                                productlist.Thumbs = _ProductList[i]["thumbs"].ToString();
                                productlist.Type = int.Parse(_ProductList[i]["type"].ToString());
                                productlist.PackingType = int.Parse(_ProductList[i]["packingType"].ToString());
                                productlist.Specification = _ProductList[i]["specification"].ToString();
                                productlist.sourceType = int.Parse(_ProductList[i]["sourceType"].ToString());
                                productlist.ProvisionalPrice = decimal.Parse(_ProductList[i]["provisionalPrice"].ToString());
                                productlist.RetailPrice = decimal.Parse(_ProductList[i]["retailPrice"].ToString());
                                this.productListInfo.Add(productlist); // 基础数据 重要

                                var model = new Model.ResellerShoppingCartMainOK.ProductShow();
                                model.ProductId = int.Parse(_ProductList[i]["productId"].ToString()); // 需要
                                model.ProductBarCode = _ProductList[i]["productBarCode"].ToString(); // 需要
                                model.ProductName = _ProductList[i]["productName"].ToString();
                                model.Specification = _ProductList[i]["specification"].ToString(); // 需要
                                // Packing text is step length, min unit, "/", max unit. Example:
                                // 12, "bottle", "box" gives "12bottle/box".
                                model.StepLength = _ProductList[i]["stepLength"].ToString() + _ProductList[i]["minUnit"].ToString() + "/" + _ProductList[i]["maxUnit"].ToString(); // 需要
                                // Whole-unit price with three decimals followed by the max unit.
                                model.PurchasingPrice = float.Parse(_ProductList[i]["purchasingPrice"].ToString()).ToString("N3") + "元/" + _ProductList[i]["maxUnit"].ToString(); // 需要
                                // Price per min unit. Example: price 60 and step length 12 give 5,
                                // shown as "5.000" per min unit.
                                double AVGPrice = Convert.ToDouble(_ProductList[i]["purchasingPrice"].ToString()) / Convert.ToDouble(_ProductList[i]["stepLength"].ToString());
                                model.MinPurchasingPrice = AVGPrice.ToString("N3") + "元/" + _ProductList[i]["minUnit"].ToString(); // 需要
                                // The display unit is always the purchasing unit, even in online
                                // mode.
                                model.MaxUnit = _ProductList[i]["purchasingUnit"].ToString();
                                model.QuantityUnit = _ProductList[i]["quantity"].ToString() + _ProductList[i]["productUnit"].ToString(); // 数量

                                // Looks for a cart entry for this product; only such products get
                                // quantities and amounts filled in.
                                var cartLines = this.resellerShoppingCartList.Where(x => x.ProductId == model.ProductId).ToList();
                                if (cartLines.Count > 0)
                                {
                                    if (cartLines[0].InitialShopCarCount.ToString() != "0")
                                    {
                                        // 初始录入值更新
                                        model.initialShopCarCount = cartLines[0].InitialShopCarCount.ToString() + "(" + model.MaxUnit + ")";

                                        // When the purchasing unit equals the max unit, the amount
                                        // is count times the whole price; otherwise it is count
                                        // times the per-min-unit price. Example: count 2, price
                                        // 60, step 12 gives 120.000 in the first case and 10.000
                                        // in the second.
                                        if (_ProductList[i]["purchasingUnit"].ToString() == _ProductList[i]["maxUnit"].ToString())
                                        {
                                            model.initialShopCarCountMoney = (cartLines[0].InitialShopCarCount * decimal.Parse(_ProductList[i]["purchasingPrice"].ToString())).ToString("N3");
                                        }
                                        else
                                        {
                                            model.initialShopCarCountMoney = (cartLines[0].InitialShopCarCount * decimal.Parse(AVGPrice.ToString())).ToString("N3");
                                        }
                                    }

                                    // Num shows ShopCarCount when it is nonzero; otherwise it
                                    // shows the initial count, priced by the same unit rule.
                                    if (cartLines[0].ShopCarCount.ToString() != "0")
                                    {
                                        // 大单位数量
                                        model.Num = cartLines[0].ShopCarCount.ToString();
                                        if (_ProductList[i]["purchasingUnit"].ToString() == _ProductList[i]["maxUnit"].ToString())
                                        {
                                            model.Money = (cartLines[0].ShopCarCount * decimal.Parse(_ProductList[i]["purchasingPrice"].ToString())).ToString("N3");
                                        }
                                        else
                                        {
                                            model.Money = (cartLines[0].ShopCarCount * decimal.Parse(AVGPrice.ToString())).ToString("N3");
                                        }
                                    }
                                    else
                                    {
                                        // 初始录入值更新
                                        model.Num = cartLines[0].InitialShopCarCount.ToString();
                                        if (_ProductList[i]["purchasingUnit"].ToString() == _ProductList[i]["maxUnit"].ToString())
                                        {
                                            model.Money = (cartLines[0].InitialShopCarCount * decimal.Parse(_ProductList[i]["purchasingPrice"].ToString())).ToString("N3");
                                        }
                                        else
                                        {
                                            model.Money = (cartLines[0].InitialShopCarCount * decimal.Parse(AVGPrice.ToString())).ToString("N3");
                                        }
                                    }

                                    // Rebuilds the cart entry only for products that have a saved
                                    // line, keeping its saved Id. Entries for other products stay
                                    // as CellLeave left them.
                                    ResellerShoppingCart resellerShoppingCart = new ResellerShoppingCart();
                                    var savedLines = this.getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(_ProductList[i]["productId"].ToString())).ToList();
                                    if (savedLines.Count > 0)
                                    {
                                        resellerShoppingCart.ID = savedLines[0].Id; // 产品唯一表示
                                        resellerShoppingCart.ProductId = int.Parse(_ProductList[i]["productId"].ToString()); // 产品ID
                                        resellerShoppingCart.BrandId = int.Parse(_ProductList[i]["brandId"].ToString());
                                        resellerShoppingCart.ProductName = _ProductList[i]["productName"].ToString(); // 产品名称
                                        resellerShoppingCart.Specification = _ProductList[i]["specification"].ToString(); // 规格
                                        resellerShoppingCart.SellUnit = _ProductList[i]["purchasingUnit"].ToString(); // 大单位
                                        resellerShoppingCart.MaxUnit = _ProductList[i]["purchasingUnit"].ToString(); // 大单位
                                        if (this.GetEditModel.Type == 1)
                                        {
                                            resellerShoppingCart.MaxUnit = _ProductList[i]["maxUnit"].ToString(); // 大单位
                                        }

                                        resellerShoppingCart.MinUnit = _ProductList[i]["minUnit"].ToString(); // 小单位
                                        resellerShoppingCart.StepLength = decimal.Parse(_ProductList[i]["stepLength"].ToString()); // 大转小基数
                                        resellerShoppingCart.Price = decimal.Parse(_ProductList[i]["purchasingPrice"].ToString()); // 该价格为: 大单位 1.0 = 5.0小单位的价格
                                        // The quantities come from the working cart, so one typed
                                        // this session survives the reload.
                                        resellerShoppingCart.InitialShopCarCount = cartLines[0].InitialShopCarCount; // 订货数量 大单位数量 该数值不等于0， 表示之前有选中过
                                        resellerShoppingCart.CheckedShopCarCount = cartLines[0].CheckedShopCarCount; // 大单位数量CheckedQuantity
                                        resellerShoppingCart.ShopCarCount = cartLines[0].ShopCarCount; // 小单位数量Quantity

                                        resellerShoppingCart.IsChecked = false; // Need
                                        resellerShoppingCart.SupplierId = this.GetEditModel.SupplierID; // 供应商
                                        resellerShoppingCart.PurchaserId = 0;
                                        resellerShoppingCart.CreatorId = 0;
                                        resellerShoppingCart.CreateTime = DateTime.Now;
                                        resellerShoppingCart.Remark = string.Empty;
                                        resellerShoppingCart.IsGift = 0;
                                        resellerShoppingCart.PackingType = int.Parse(_ProductList[i]["packingType"].ToString());
                                        this.resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(_ProductList[i]["productId"].ToString()));
                                        this.resellerShoppingCartList.Add(resellerShoppingCart);
                                    }
                                }

                                // Every product goes into productListInfo, but only rows whose
                                // packing code text equals the selected code are displayed.
                                if (packingType == _ProductList[i]["packingType"].ToString())
                                {
                                    this.productShowsList.Add(model);
                                }
                            }
                        }

                        this.dgv_Conveyancer.DataBindings.Clear();
                        this.dgv_Conveyancer.DataSource = this.productShowsList;
                        // Tints the Num column (index 9) of every row light blue. When editing a
                        // saved order (nonzero ID), rows whose product has no saved line turn red
                        // and read-only, so only products already on the order can be changed.
                        for (int i = 0; i < this.dgv_Conveyancer.Rows.Count; i++)
                        {
                            this.dgv_Conveyancer.Rows[i].Cells[9].Style.BackColor = System.Drawing.Color.FromArgb(173, 216, 230);

                            if (this.GetEditModel.ID != 0)
                            {
                                var rowSavedLines = this.getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(this.dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString())).ToList();
                                if (rowSavedLines.Count > 0)
                                {
                                }
                                else
                                {
                                    this.dgv_Conveyancer.Rows[i].Cells[9].Style.BackColor = System.Drawing.Color.Red;
                                    this.dgv_Conveyancer.Rows[i].Cells[9].ReadOnly = true;
                                }
                            }
                        }
                    }

                    // Badge counts are recomputed from the working cart, which this reload may
                    // have just updated.
                    this.BandListTip();
                }
                catch
                {
                    // Covers JSON parsing and the field reads on the reply.
                    this.HideWaitForm();
                }
            }
            catch
            {
                // Covers building the request, including int.Parse of the brand id, which fails
                // when no brand was ever set.
                this.HideWaitForm();
            }

            this.HideWaitForm();
        }

        /// <summary>
        /// BandListTip.
        /// </summary>
        private void BandListTip()
        {
            // Counts working-cart entries per brand and shows that count as the button badge, or
            // hides the badge at zero. Add_Load counted saved lines instead, so after this runs
            // the badges reflect entries made in this session.
            for (int i = 0; i < this.settingBtn.Count; i++)
            {
                UIButton btn = this.settingBtn[i] as UIButton;
                var cartLineCount = this.resellerShoppingCartList.Where(x => x.BrandId == int.Parse(btn.Name)).ToList().Count();
                if (cartLineCount > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = cartLineCount.ToString();
                }
                else
                {
                    btn.ShowTips = false;
                }
            }
        }

        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler reloads the current brand with its own fixed packing code; the code
            // depends on which handler runs, not on reading Checked.
            this.BingDingProductList(this._BardID, "1");
        }

        private void uiRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.BingDingProductList(this._BardID, "2");
        }

        private void uiRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.BingDingProductList(this._BardID, "3");
        }

        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Empty text rebinds the full list of the current packing type. Otherwise rows whose
            // barcode or name contains the text, case-sensitively, are bound as a new BindingList;
            // no request is made.
            if (this.uiTextBox1.Text == string.Empty)
            {
                this.dgv_Conveyancer.DataBindings.Clear();
                this.dgv_Conveyancer.DataSource = this.productShowsList;
            }
            else
            {
                this.dgv_Conveyancer.DataBindings.Clear();
                var matchingProducts = this.productShowsList.Where(x => x.ProductBarCode.Contains(this.uiTextBox1.Text) || x.ProductName.Contains(this.uiTextBox1.Text)).ToList();
                this.dgv_Conveyancer.DataSource = new BindingList<Model.ResellerShoppingCartMainOK.ProductShow>(matchingProducts);
            }

            // Rebinding resets cell styles, so the tint of column index 7 is reapplied to every
            // row.
            for (int i = 0; i < this.dgv_Conveyancer.Rows.Count; i++)
            {
                this.dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = System.Drawing.Color.FromArgb(173, 216, 230);
            }
        }

        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text editing control derives from TextBox, so its base type name
            // identifies text cells. This applies to every editable text column, not just Num.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress += new KeyPressEventHandler(this.control_KeyPress);
            }
        }

        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, Enter, Backspace (8) and '.'; anything else is swallowed with an
            // error tip. The number of dots is not limited, so text such as "1.2.3" reaches
            // CellLeave, whose decimal.Parse fails into its silent catch.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\r' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                this.ShowErrorTip("请正确输入数字 - 错误");
            }
        }

        // 输入金额/数量后: 存储用户
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on the Num column. The value comes from EditedFormattedValue because the
            // typed text may not be committed to the cell Value yet when the cell is left. A
            // non-empty value other than "0" creates or replaces the product's cart entry with the
            // typed number as all three counts; an empty or "0" value removes the entry. Any
            // exception is swallowed.
            try
            {
                DataGridView dgv = sender as DataGridView;
                // Row and column index -1 mean a header cell and are skipped.
                if (dgv.Rows.Count > 0 && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    if (this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "Num")
                    {
                        string ID = this.dgv_Conveyancer.CurrentRow.Cells["ProductId"].Value.ToString();
                        string Num = this.dgv_Conveyancer.SelectedCells[0].EditedFormattedValue.ToString();

                        if (Num.Length != 0 && Num != "0")
                        {
                            // productListInfo holds every packing type of the current brand; if
                            // the product is not found there, the cart is left unchanged.
                            var productListInfos = this.productListInfo.Where(x => x.productId == int.Parse(ID)).ToList();
                            if (productListInfos.Count > 0)
                            {
                                ResellerShoppingCart resellerShoppingCart = new ResellerShoppingCart();
                                var savedLines = this.getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(ID)).ToList();
                                if (savedLines.Count > 0)
                                {
                                    // Reuses the saved line Id when the product is already on the
                                    // order; otherwise the Id keeps its default.
                                    resellerShoppingCart.ID = savedLines[0].Id; // 产品唯一表示
                                }

                                resellerShoppingCart.ProductId = productListInfos[0].productId; // 产品ID
                                resellerShoppingCart.BrandId = productListInfos[0].BrandId;
                                resellerShoppingCart.ProductName = productListInfos[0].ProductName; // 产品名称
                                resellerShoppingCart.Specification = productListInfos[0].Specification; // 规格
                                resellerShoppingCart.SellUnit = productListInfos[0].PurchasingUnit; // 大单位
                                // Both unit fields take the purchasing unit; there is no online
                                // override here.
                                resellerShoppingCart.MaxUnit = productListInfos[0].PurchasingUnit; // 大单位

                                resellerShoppingCart.MinUnit = productListInfos[0].MinUnit; // 小单位
                                resellerShoppingCart.StepLength = productListInfos[0].StepLength; // 大转小基数
                                resellerShoppingCart.Price = productListInfos[0].PurchasingPrice; // 该价格为: 大单位 1.0 = 5.0小单位的价格
                                resellerShoppingCart.InitialShopCarCount = decimal.Parse(Num); // 订货数量 大单位数量 该数值不等于0， 表示之前有选中过
                                resellerShoppingCart.CheckedShopCarCount = decimal.Parse(Num); // 大单位数量CheckedQuantity
                                resellerShoppingCart.ShopCarCount = decimal.Parse(Num); // 小单位数量Quantity
                                resellerShoppingCart.IsChecked = false; // Need
                                resellerShoppingCart.SupplierId = this.GetEditModel.SupplierID; // 供应商
                                resellerShoppingCart.PurchaserId = 0;
                                resellerShoppingCart.CreatorId = 0;
                                resellerShoppingCart.CreateTime = DateTime.Now;
                                resellerShoppingCart.Remark = string.Empty;
                                resellerShoppingCart.IsGift = 0;
                                // Starts at 1, then the checked radio button overrides it, so the
                                // entry records the packing type shown when the value was typed.
                                resellerShoppingCart.PackingType = 1;
                                if (this.uiRadioButton1.Checked == true)
                                {
                                    resellerShoppingCart.PackingType = 1;
                                }

                                if (this.uiRadioButton2.Checked == true)
                                {
                                    resellerShoppingCart.PackingType = 2;
                                }

                                if (this.uiRadioButton3.Checked == true)
                                {
                                    resellerShoppingCart.PackingType = 3;
                                }

                                // Num at index 9 plus 2 is Money at 11. The amount is count times
                                // the whole price: typing 3 at price 60 shows "180.000".
                                this.dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = (resellerShoppingCart.InitialShopCarCount * resellerShoppingCart.Price).ToString("N3"); ; // 3
                                // RemoveAll before Add keeps a single entry per product.
                                this.resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                this.resellerShoppingCartList.Add(resellerShoppingCart);
                            }
                        }
                        else
                        {
                            this.resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                            this.dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = string.Empty; // 3
                        }

                        // Badges update right away so the brand buttons show the new per-brand
                        // counts.
                        this.BandListTip();
                    }
                }
            }
            catch
            {
            }
        }

        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Clicks that land on no row, such as on the header or below the last row, move focus
            // to the bottom label.
            DataGridViewRow clickedRow = this.GetClickedRow(dgv, e.Y);
            if (clickedRow == null)
            {
                this.uiLabel27.Focus();
            }
        }

        public System.Windows.Forms.DataGridViewRow GetClickedRow(System.Windows.Forms.DataGridView dgv, int mouseY)
        {
            // With no displayed rows the first displayed index is -1, and the method returns null.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
            {
                return null;
            }

            if (dgv.ColumnHeadersVisible && mouseY <= dgv.ColumnHeadersHeight)
            {
                return null;
            }

            // Walks the displayed rows from the first one. rowIndex advances every step, but i
            // counts only visible rows, so hidden rows are skipped without reducing the number
            // checked. Example: header 50 px and rows 23 px tall; y = 60 falls inside the first
            // displayed row (50 to 73).
            int rowIndex = dgv.FirstDisplayedScrollingRowIndex;
            int rowCnt = dgv.DisplayedRowCount(true);
            for (int i = 1; i <= rowCnt;)
            {
                if (dgv.Rows[rowIndex].Visible)
                {
                    System.Drawing.Rectangle rectRow = dgv.GetRowDisplayRectangle(rowIndex, true);
                    if (rectRow.Top <= mouseY && mouseY < rectRow.Bottom)
                    {
                        return dgv.Rows[rowIndex];
                    }
                    ++i;
                }
                ++rowIndex;
            }
            return null;
        }

        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Runs only for a column whose name contains the entry-column text. It keeps just
            // digits and dots from the cell text (for example "3(box)" becomes "3"), writes that
            // into the column two places to the right (7 to 9, Num), and makes that cell current.
            // With EditOnEnter, becoming current starts editing it.
            if (dgv.Rows.Count > 0)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    string ColumnsName = dgv.Columns[e.ColumnIndex].Name;
                    string ID = dgv.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();
                    if (ColumnsName.ToString().Contains("录入数据") == true)
                    {
                        string enteredValue = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        enteredValue = Regex.Replace(enteredValue, @"[^\d.\d]", "");
                        this.dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = enteredValue; // 3
                        this.dgv_Conveyancer.CurrentCell = this.dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 2];
                    }
                }
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // At least one cart entry is required. The save dialog receives the edit model and the
            // cart list; only an OK result closes this form with OK, and any other result leaves
            // it open.
            if (this.resellerShoppingCartList.Count > 0)
            {
                SupplierOEMOrderReject.FrmEntry_Save frm = new SupplierOEMOrderReject.FrmEntry_Save(this.GetEditModel, this.resellerShoppingCartList);
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                this.ShowWarningTip("您还没有选择商品报价 - 警告");
            }
        }

        private void uiPanel4_Click(object sender, EventArgs e)
        {
        }
    }
}
