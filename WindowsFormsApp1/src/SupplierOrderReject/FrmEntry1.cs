/*
 * Lets the user edit an existing supplier order. The constructor builds the grid columns and
 * creates one button per brand. Load then fetches the order's saved lines and seeds the working
 * cart. Each brand click or packing-type change reloads that brand's products, showing only rows
 * of the chosen packing type. Quantities typed into the Num column are captured when the cell is
 * left and kept in resellerShoppingCartList, one entry per product, while each brand button's
 * badge shows how many cart lines that brand holds. The Next button passes the order model and
 * cart to FrmEntry_Save and closes this form with OK when that dialog returns OK.
 */
using Common;
using Microsoft.SqlServer.Server;
using Model;
using Model.ResellerShoppingCartMain;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOrderReject
{
    public partial class FrmEntry1 : UIForm
    {
        /// <summary>
        /// Parameterless constructor: only lays out the designer controls, with no columns, no
        /// brand buttons and a default EditModel, so Load posts an order request built from that
        /// default model's ID.
        /// </summary>
        public FrmEntry1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main entry point: stores the order model first, because Add_Load and every later request
        /// read GetEditModel.SupplierID or GetEditModel.ID from it.
        /// </summary>
        public FrmEntry1(EditModel info)
        {
            InitializeComponent();
            GetEditModel = info;
            // The heading is the supplier name followed by the fixed suffix shown here.
            uiLabel1.Text = info.SupplierName + "下单";
            // Hidden ProductId column, always at index 0. CellLeave and CellContentClick read it
            // by name to find the product behind a row.
            DataGridViewTextBoxColumn productIdColumn = new DataGridViewTextBoxColumn();
            productIdColumn.Name = "ProductId";
            productIdColumn.DataPropertyName = "ProductId";
            productIdColumn.HeaderText = "ID";
            productIdColumn.Width = 50;
            productIdColumn.Visible = false;
            dgv_Conveyancer.Columns.Add(productIdColumn);
            // Columns are added in a fixed order (ProductId 0, barcode 1, name 2, specification 3,
            // packing 4, case cost 5, min-unit cost 6, InitialShopCarCount 7, its money 8, Num 9,
            // MaxUnit 10, Money 11). Other handlers address cells by these positions, so inserting
            // or reordering a column shifts their targets.
            dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("录入数据", "InitialShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("金额(元)", "InitialShopCarCountMoney", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // Num is the editable quantity column. CellLeave acts only when the cell being left
            // has this name.
            DataGridViewTextBoxColumn numColumn = new DataGridViewTextBoxColumn();
            numColumn.Name = "Num";
            numColumn.DataPropertyName = "Num";
            numColumn.HeaderText = "输入下单数量";
            numColumn.Width = 60;
            dgv_Conveyancer.Columns.Add(numColumn);
            // MaxUnit is bound to ProductShow.MaxUnit, which BingDingProductList fills from the
            // product's purchasingUnit, so it sits between Num and Money. That is why Money is
            // reached as Num's index + 2.
            DataGridViewTextBoxColumn maxUnitColumn = new DataGridViewTextBoxColumn();
            maxUnitColumn.Name = "MaxUnit";
            maxUnitColumn.DataPropertyName = "MaxUnit";
            maxUnitColumn.HeaderText = "单位";
            maxUnitColumn.Width = 50;maxUnitColumn.DefaultCellStyle.Alignment= DataGridViewContentAlignment.MiddleLeft;
            dgv_Conveyancer.Columns.Add(maxUnitColumn);
            dgv_Conveyancer.AddColumn("金额(元)", "Money", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // Brand buttons must exist before the form loads, because Add_Load puts saved-line
            // counts on them.
            BrandList(info.SupplierID);
        }
        /// <summary>
        /// 修改提交信息_
        /// </summary>
        EditModel GetEditModel = new EditModel();
        /// <summary>
        /// Raw product records of the brand loaded last. It is cleared on every brand reload, so
        /// CellLeave can only price products of the current brand.
        /// </summary>
        List<Model.Supplier.ProductList> productListInfo = new List<Model.Supplier.ProductList>();
        /// <summary>
        /// Rows bound to the grid: products of the current brand whose packing type matches the
        /// selected radio button. The search box filters this list.
        /// </summary>
        List<Model.ResellerShoppingCartMainOK.ProductShow> productShowsList = new List<Model.ResellerShoppingCartMainOK.ProductShow>();
        /// <summary>
        /// Working cart sent to FrmEntry_Save. Every add goes through RemoveAll by ProductId and
        /// then Add, so each product has at most one entry, across all brands.
        /// </summary>
        List<Model.Supplier.ResellerShoppingCart> resellerShoppingCartList = new List<Model.Supplier.ResellerShoppingCart>();
        /// <summary>
        /// Lines already saved on this order, filled once in Add_Load. Their Id values are copied
        /// into cart entries so saved lines keep their identity.
        /// </summary>
        List<Model.Supplier.GetResellerShoppingCartOutDto> getResellerShoppingCartOutDtoList = new List<Model.Supplier.GetResellerShoppingCartOutDto>();
        /// <summary>
        /// Id of the currently selected brand, kept as a string because it is also the brand
        /// button's Name.
        /// </summary>
        string _BardID = "";
        /// <summary>
        /// Brand buttons in creation order. Badge updates walk this list and parse each Name back
        /// to an int brand id.
        /// </summary>
        List<Control> settingBtn = new List<Control>();
        /// <summary>
        /// Creates a 117-pixel brand button named after the brand id, so clicks and badge counts
        /// can recover the id from Name. An empty tips string leaves the badge hidden.
        /// </summary>
        private void BtnBtand(string ID,string NameText,string tips)
        {
            UIButton Txt_Btn = new UIButton();
            Txt_Btn.SetDPIScale();
            Txt_Btn.Text = NameText;
            Txt_Btn.Width = 117;
            Txt_Btn.Name = ID;
            if (tips!="")
            {
                Txt_Btn.ShowTips = true;
                Txt_Btn.TipsText = tips;
            }
            // Every brand button shares Btn_Click, which tells them apart only by Name.
            Txt_Btn.Click += Btn_Click;
            settingBtn.Add(Txt_Btn);
            uiFlowLayoutPanel1.Add(Txt_Btn);
        }
        /// <summary>
        /// 品牌选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Click(object sender,EventArgs e)
        {
            // The packing type starts at "1". The three checks run in order, so the last checked
            // radio button wins. With one radio checked, the value is 1, 2 or 3 to match it.
            UIButton btn = (UIButton)sender;
            string packingType = "1";
            if (uiRadioButton1.Checked)
            {
                packingType = "1";
            }
            if (uiRadioButton2.Checked)
            {
                packingType = "2";
            }
            if (uiRadioButton3.Checked)
            {
                packingType = "3";
            }
            string packingTemplateControlName = ((Control)btn).Name;
            // Remembering the brand lets the packing-type radio buttons reload the same brand
            // later.
            _BardID = packingTemplateControlName;
            BingDingProductList(_BardID, packingType);
        }
        /// <summary>
        /// Fetches the supplier's brands and adds one button per brand to the flow panel. A wait
        /// form stays up for the duration.
        /// </summary>
        private void BrandList(int SupplierId)
        {
            base.ShowWaitForm("系统正在处理中，请稍候...");
            // The company id travels in the query string with an empty body. The response is
            // expected to be an object with success and result fields.
            string result = APIService.HttpPost("api/ResellerApp/OffLine/GetBrandByCompanyIdOnLine?CompanyId=" + SupplierId.ToString(), "", UserInfo.token);
            try
            {
                // A malformed response or a missing field throws and is caught below. Then no
                // buttons are added and the wait form is hidden.
                JObject jObject = JObject.Parse(result);
                // The success value is compared case-insensitively as text, so both true and
                // "True" pass.
                if (jObject["success"].ToString().ToLower() == "true")
                {
                    if (jObject["result"].ToString() != "[]")
                    {
                        JArray brandList = JArray.Parse(jObject["result"].ToString());
                        for (int i = 0; i < ((JContainer)brandList).Count; i++)
                        {
                            // Each pass sets the current brand to the first element, so after the
                            // loop the first brand is selected by default. The radio handlers then
                            // have a brand to load before any button is clicked.
                            _BardID = brandList[0]["brandId"].ToString();
                            BtnBtand(brandList[i]["brandId"].ToString(), brandList[i]["brandName"].ToString(), "");
                        }
                        if (((JContainer)brandList).Count > 0)
                        {
                            // The row count uses integer division before adding one. For example,
                            // 23 brands give 23 / 10 + 1 = 3 rows, a panel height of 150; 10
                            // brands give 2 rows, 100 pixels.
                            double brandRows = ((JContainer)brandList).Count / 10 + 1;
                            int panelHeight = int.Parse(brandRows.ToString()) * 50;
                            uiFlowLayoutPanel1.Height = panelHeight;
                        }
                        
                    }
                }
            }
            catch
            {
                base.HideWaitForm();
            }
            base.HideWaitForm();
        }
        /// <summary>
        /// Load handler, run after the constructor. It first reads the saved lines of this order,
        /// then puts per-brand badges on the brand buttons, then rebuilds cart entries for saved
        /// products from the product list response.
        /// </summary>
        private void Add_Load(object sender, EventArgs e)
        {
            base.ShowWaitForm("系统正在处理中，请稍候...");
            // The request body is assembled by string concatenation with the order ID as a bare
            // JSON number, for example {"data": {"id": 57 }}.
            string JsonStr = "{\"data\": {\"id\": "+ GetEditModel.ID + " }}";
            // Returns the order's saved cart lines, with per-line ids, product and brand ids, and
            // the initial, checked and current counts.
            string result = APIService.HttpPost("api/ResellerApp/PlaceAndOrder/GetUnCompletedOrderDetail", JsonStr, UserInfo.token);
            try
            {
                JObject jObject = JObject.Parse(result);
                if (jObject["success"].ToString().ToLower() == "true")
                {
                    productListInfo.Clear();
                    if (jObject["result"].ToString() != "[]")
                    {
                        JArray cartLines = JArray.Parse(jObject["result"].ToString());
                        for (int i = 0; i < ((JContainer)cartLines).Count; i++)
                        {
                            Model.Supplier.GetResellerShoppingCartOutDto model = new Model.Supplier.GetResellerShoppingCartOutDto();
                            // Each numeric field is parsed from its JSON text. A missing or
                            // non-numeric value throws, which drops the remaining lines and shows
                            // the error dialog.
                            model.Id = int.Parse(cartLines[i]["id"].ToString());
                            model.productId = int.Parse(cartLines[i]["productId"].ToString());
                            model.BrandId = int.Parse(cartLines[i]["brandId"].ToString());
                            model.InitialShopCarCount = decimal.Parse(cartLines[i]["initialShopCarCount"].ToString());
                            model.CheckedShopCarCount = decimal.Parse(cartLines[i]["checkedShopCarCount"].ToString());
                            model.ShopCarCount = decimal.Parse(cartLines[i]["shopCarCount"].ToString());
                            model.IsChecked = bool.Parse(cartLines[i]["isChecked"].ToString());
                            getResellerShoppingCartOutDtoList.Add(model);
                        }
                    }
                }
            }
            catch
            {
                base.HideWaitForm();
                base.ShowErrorDialog("数据异常，请联系管理员", false);
            }
            // Collects the ids of brands that have saved lines into a comma list. Each brand
            // button gets a badge with its saved-line count, or has its badge hidden.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = (UIButton)settingBtn[i];

                // The button's Name is the brand id, so this counts saved lines per brand. For
                // example, a brand with 4 saved products shows a badge of 4.
                int savedLineCount = getResellerShoppingCartOutDtoList.Where(x => x.BrandId == int.Parse(((Control)btn).Name)).Count();
                if (savedLineCount > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = savedLineCount.ToString();
                    // A comma follows every matched id except when the matched button is the last
                    // one in the list.
                    if (i == settingBtn.Count-1)
                    {
                        sb.Append(((Control)btn).Name);
                    }
                    else
                    {
                        sb.Append(((Control)btn).Name + ",");
                    }
                }
                else
                {
                    btn.ShowTips = false;
                }
            }
            string[] BrandId = sb.ToString().Split(',');
            Model.FListOKLeading_Out.ProductSelect productQuery = new Model.FListOKLeading_Out.ProductSelect();
            Model.FListOKLeading_Out.ProductSelecttData productQueryData = new Model.FListOKLeading_Out.ProductSelecttData();
            productQuery.BrandId = BrandId;
            productQuery.PackingType = 0;
            productQueryData.data = productQuery;
            string productQueryJson = JsonConvert.SerializeObject(productQueryData);
            // This response is parsed without a try block, so a failed or malformed reply throws
            // out of the Load handler.
            string productJson = APIService.HttpPost("api/ResellerApp/OffLine/GetOffLineSaleProductList ", JsonStr, UserInfo.token);
            JObject productResponse = JObject.Parse(productJson);
            if (productResponse["success"].ToString().ToLower() == "true")
            {
                if (productResponse["result"].ToString() != "[]")
                {
                    // Only products that appear among the saved lines become cart entries. Other
                    // products in the response are ignored.
                    JArray _ProductList = JArray.Parse(productResponse["result"].ToString());
                    {
                        #region 界面加载
                        for (int j = 0; j < ((JContainer)_ProductList).Count; j++)
                        {
                            Model.Supplier.ResellerShoppingCart info = new Model.Supplier.ResellerShoppingCart();
                            // Matches a saved line by product id. The first match supplies the
                            // line id and counts.
                            List<Model.Supplier.GetResellerShoppingCartOutDto> ShoppingCarList = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(_ProductList[j]["productId"].ToString())).ToList();
                            if (ShoppingCarList.Count > 0)
                            {
                                info.ID = ShoppingCarList[0].Id;
                                info.ProductId = int.Parse(_ProductList[j]["productId"].ToString());
                                info.BrandId = int.Parse(_ProductList[j]["brandId"].ToString());
                                info.ProductCode = _ProductList[j]["productBarCode"].ToString();
                                info.ProductName = _ProductList[j]["productName"].ToString();
                                info.Specification = _ProductList[j]["specification"].ToString();
                                info.SellUnit = _ProductList[j]["purchasingUnit"].ToString();
                                info.MaxUnit = _ProductList[j]["maxUnit"].ToString();
                                info.MinUnit = _ProductList[j]["minUnit"].ToString();
                                info.StepLength = decimal.Parse(_ProductList[j]["stepLength"].ToString());
                                info.Price = decimal.Parse(_ProductList[j]["purchasingPrice"].ToString());
                                info.InitialShopCarCount = ShoppingCarList[0].InitialShopCarCount;
                                info.CheckedShopCarCount = ShoppingCarList[0].CheckedShopCarCount;
                                // A saved current count of zero falls back to the initial count.
                                // For example, initial 5 and current 0 give a cart count of 5;
                                // current 3 keeps 3.
                                if (ShoppingCarList[0].ShopCarCount != 0)
                                {
                                    info.ShopCarCount = ShoppingCarList[0].ShopCarCount;
                                }
                                else
                                {
                                    info.ShopCarCount = ShoppingCarList[0].InitialShopCarCount;
                                }
                                info.IsChecked = ShoppingCarList[0].IsChecked;
                                info.SupplierId = GetEditModel.SupplierID;
                                // Purchaser and creator ids are sent as zero, and the creation
                                // time is the local time when the form loads.
                                info.PurchaserId = 0;
                                info.CreatorId = 0;
                                info.CreateTime = DateTime.Now;
                                info.Remark = "";
                                info.IsGift = 0;
                                info.PackingType = int.Parse(_ProductList[j]["packingType"].ToString());
                                // Replaces any earlier entry for the same product, keeping one
                                // cart entry per product.
                                resellerShoppingCartList.RemoveAll(x => x.ProductId == int.Parse(_ProductList[j]["productId"].ToString()));
                                resellerShoppingCartList.Add(info);
                            }


                        }
                        #endregion
                    }
                }
            }
            base.HideWaitForm();
        }
        /// <summary>
        /// Loads one brand's products. It refreshes productListInfo with every product of the brand
        /// and reconciles cart entries for products already in the cart. Only products whose
        /// packingType text equals packingType go into the grid.
        /// </summary>
        private void BingDingProductList(string brandId, string packingType)
        {
            base.ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
                Model.Supplier.ProductSelecttData productQueryData = new Model.Supplier.ProductSelecttData();
                Model.Supplier.ProductSelect productQuery = new Model.Supplier.ProductSelect();
                productQuery.companyId = GetEditModel.SupplierID;
                // An empty or non-numeric brand id, as when the supplier has no brands, throws
                // here. The outer catch then hides the wait form and the grid is not rebound.
                productQuery.brandId = int.Parse(brandId);
                productQuery.productTypeThreeId = 0;
                productQuery.productTitle = "";
                productQueryData.data = productQuery;
                string productQueryJson = JsonConvert.SerializeObject(productQueryData);
                // The body is built by hand. companyID and customerID both take the supplier id,
                // cooperationId is 0 and brandID is the selected brand.
                string JsonStr = "{ \"data\": {    \"companyID\": " + GetEditModel.SupplierID + ","
                + "   \"customerID\": " + GetEditModel.SupplierID + ""
                + ",   \"cooperationId\":0 ,\"brandID\":  " + brandId + "}}";
                string result = APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/QuotationInfoNewProductBrandOrder", JsonStr, UserInfo.token);
                #region 加载商品列表
                try
                {
                    JObject jObject = JObject.Parse(result);
                    if (jObject["success"].ToString().ToLower() == "true")
                    {
                        productListInfo.Clear();
                        // A new list instance is created, so a filtered BindingList made earlier
                        // by the search box no longer shares rows with the fresh data.
                        productShowsList = new List<Model.ResellerShoppingCartMainOK.ProductShow>();
                        if (jObject["result"].ToString() != "[]")
                        {
                            JArray ProductList = JArray.Parse(jObject["result"].ToString());
                            #region 界面加载
                            for (int i = 0; i < ((JContainer)ProductList).Count; i++)
                            {
                                Model.Supplier.ProductList info = new Model.Supplier.ProductList();
                                info.productId = int.Parse(ProductList[i]["productId"].ToString());
                                info.CompanyId = int.Parse(ProductList[i]["companyId"].ToString());
                                info.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                                info.ProductName = ProductList[i]["productName"].ToString();
                                info.ProductTypeOneId = int.Parse(ProductList[i]["productTypeOneId"].ToString());
                                info.ProductTypeTwoId = int.Parse(ProductList[i]["productTypeTwoId"].ToString());
                                info.ProductTypeThreeId = int.Parse(ProductList[i]["productTypeThreeId"].ToString());
                                info.PurchasingPrice = decimal.Parse(ProductList[i]["purchasingPrice"].ToString());
                                info.PurchasingUnit = ProductList[i]["purchasingUnit"].ToString();
                                info.MinUnit = ProductList[i]["minUnit"].ToString();
                                info.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                                info.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                                info.QualityDays = int.Parse(ProductList[i]["qualityDays"].ToString());
                                info.QualityGuaranteeType = int.Parse(ProductList[i]["qualityGuaranteeType"].ToString());
                                info.Manufacturer = ProductList[i]["manufacturer"].ToString();
                                info.TaxReceiptType = int.Parse(ProductList[i]["taxReceiptType"].ToString());
                                info.Tate = decimal.Parse(ProductList[i]["tate"].ToString());
                                info.Remarks = ProductList[i]["remarks"].ToString();
                                info.Thumbs = ProductList[i]["thumbs"].ToString();
                                info.Type = int.Parse(ProductList[i]["type"].ToString());
                                info.PackingType = int.Parse(ProductList[i]["packingType"].ToString());
                                info.Specification = ProductList[i]["specification"].ToString();
                                info.sourceType = int.Parse(ProductList[i]["sourceType"].ToString());
                                // Each product record is parsed field by field. Any missing or
                                // malformed field throws and abandons the rest of the list, since
                                // the inner catch only hides the wait form.
                                info.ProvisionalPrice = decimal.Parse(ProductList[i]["provisionalPrice"].ToString());//临时报价
                                info.RetailPrice = decimal.Parse(ProductList[i]["retailPrice"].ToString());//市场零售价
                                productListInfo.Add(info);

                                Model.ResellerShoppingCartMainOK.ProductShow model = new Model.ResellerShoppingCartMainOK.ProductShow();
                                model.ProductId = int.Parse(ProductList[i]["productId"].ToString());
                                model.ProductBarCode= ProductList[i]["productBarCode"].ToString();
                                model.ProductName= ProductList[i]["productName"].ToString();
                                model.Specification= ProductList[i]["specification"].ToString();
                                // The packing text joins stepLength, minUnit, "/" and maxUnit. For
                                // example, step 24 with units a and b shows "24a/b".
                                model.StepLength =ProductList[i]["stepLength"].ToString() + ProductList[i]["minUnit"].ToString() + "/" + ProductList[i]["maxUnit"].ToString();
                                // Case cost is formatted with three decimals and the max unit. For
                                // example, a purchasingPrice of 120 shows "120.000元/" followed by
                                // the unit.
                                model.PurchasingPrice=float.Parse(ProductList[i]["purchasingPrice"].ToString()).ToString("N3") + "元/" + ProductList[i]["maxUnit"].ToString();
                                // Min-unit cost is the case price divided by the step length. For
                                // example, 120 / 24 = 5, shown as "5.000元/" plus the min unit. A
                                // step length of zero gives an infinite double instead of an
                                // exception.
                                double minUnitPrice = Convert.ToDouble(ProductList[i]["purchasingPrice"].ToString()) / Convert.ToDouble(ProductList[i]["stepLength"].ToString());
                                model.MinPurchasingPrice= minUnitPrice.ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();
                                model.MaxUnit = ProductList[i]["purchasingUnit"].ToString();
                                // Products already in the working cart get their counts and
                                // amounts shown. This includes lines entered for this brand before
                                // switching brands or packing types.
                                List<Model.Supplier.ResellerShoppingCart> ShoppingCarList = resellerShoppingCartList.Where(x => x.ProductId == model.ProductId).ToList();
                                if (ShoppingCarList.Count > 0)
                                {
                                    // The initial count is shown with the purchasing unit in
                                    // brackets. CellContentClick later strips the bracketed part
                                    // to copy the number.
                                    if (ShoppingCarList[0].InitialShopCarCount.ToString()!="0")
                                    {
                                        model.initialShopCarCount = ShoppingCarList[0].InitialShopCarCount.ToString() + "(" + model.MaxUnit + ")";
                                        // When the purchasing unit is the max unit, the count is
                                        // treated as whole cases at the case price. For example, 3
                                        // × 120 = "360.000". Otherwise the count is multiplied by
                                        // the min-unit price, for example 3 × 5 = "15.000".
                                        if (ProductList[i]["purchasingUnit"].ToString() == ProductList[i]["maxUnit"].ToString())
                                        {
                                            model.initialShopCarCountMoney = (int.Parse(ShoppingCarList[0].InitialShopCarCount.ToString()) * decimal.Parse(ProductList[i]["purchasingPrice"].ToString())).ToString("N3");
                                        }
                                        else
                                        {
                                            model.initialShopCarCountMoney = (decimal.Parse(ShoppingCarList[0].InitialShopCarCount.ToString()) * decimal.Parse(minUnitPrice.ToString())).ToString("N3");
                                        }
                                        
                                    }

                                    // The editable quantity shows the current cart count. When
                                    // that count is zero, it shows the initial count instead, and
                                    // the money is computed from whichever count is shown.
                                    if (ShoppingCarList[0].ShopCarCount.ToString() != "0")
                                    {
                                        model.Num = ShoppingCarList[0].ShopCarCount.ToString();
                                        if (ProductList[i]["purchasingUnit"].ToString() == ProductList[i]["maxUnit"].ToString())
                                        {
                                            model.Money = (int.Parse(ShoppingCarList[0].ShopCarCount.ToString()) * decimal.Parse(ProductList[i]["purchasingPrice"].ToString())).ToString("N3");
                                        }
                                        else
                                        {
                                            model.Money = (decimal.Parse(ShoppingCarList[0].ShopCarCount.ToString()) * decimal.Parse(minUnitPrice.ToString())).ToString("N3");
                                        }
                                        
                                    }
                                    else
                                    {
                                        model.Num = ShoppingCarList[0].InitialShopCarCount.ToString();
                                        if (ProductList[i]["purchasingUnit"].ToString() == ProductList[i]["maxUnit"].ToString())
                                        {
                                            model.Money = (int.Parse(ShoppingCarList[0].InitialShopCarCount.ToString()) * decimal.Parse(ProductList[i]["purchasingPrice"].ToString())).ToString("N3");
                                        }
                                        else
                                        {
                                            model.Money = (decimal.Parse(ShoppingCarList[0].InitialShopCarCount.ToString()) * decimal.Parse(minUnitPrice.ToString())).ToString("N3");
                                        }
                                        
                                    }
                                    // A product that is both in the cart and saved on the order
                                    // gets its cart entry rebuilt from fresh product data. The
                                    // saved line id and the cart counts are kept, and IsChecked is
                                    // reset to false.
                                    List<Model.Supplier.GetResellerShoppingCartOutDto> savedCartLines = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(ProductList[i]["productId"].ToString())).ToList();
                                    if (savedCartLines.Count>0)
                                    {
                                        Model.Supplier.ResellerShoppingCart cartInfo = new Model.Supplier.ResellerShoppingCart();
                                        cartInfo.ID = savedCartLines[0].Id;
                                        cartInfo.ProductId = int.Parse(ProductList[i]["productId"].ToString());
                                        cartInfo.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                                        cartInfo.ProductName = ProductList[i]["productName"].ToString();
                                        cartInfo.Specification = ProductList[i]["specification"].ToString();
                                        cartInfo.SellUnit = ProductList[i]["purchasingUnit"].ToString();
                                        cartInfo.MaxUnit = ProductList[i]["purchasingUnit"].ToString();
                                        cartInfo.MinUnit = ProductList[i]["minUnit"].ToString();
                                        cartInfo.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                                        cartInfo.Price = decimal.Parse(ProductList[i]["purchasingPrice"].ToString());
                                        cartInfo.InitialShopCarCount = ShoppingCarList[0].InitialShopCarCount;
                                        cartInfo.CheckedShopCarCount = ShoppingCarList[0].CheckedShopCarCount;
                                        cartInfo.ShopCarCount = ShoppingCarList[0].ShopCarCount;
                                        
                                        cartInfo.IsChecked = false;
                                        cartInfo.SupplierId = GetEditModel.SupplierID;
                                        cartInfo.PurchaserId = 0;
                                        cartInfo.CreatorId = 0;
                                        cartInfo.CreateTime = DateTime.Now;
                                        cartInfo.Remark = "";
                                        cartInfo.IsGift = 0;
                                        cartInfo.PackingType = int.Parse(ProductList[i]["packingType"].ToString());
                                        // RemoveAll followed by Add keeps at most one cart entry
                                        // per product.
                                        resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ProductList[i]["productId"].ToString()));
                                        resellerShoppingCartList.Add(cartInfo);
                                    }
                                }
                                // packingType arrives as "1", "2" or "3" and is compared with the
                                // product's packingType text. Only matching products become grid
                                // rows, although all products of the brand were parsed above.
                                if (packingType== ProductList[i]["packingType"].ToString())
                                {
                                    productShowsList.Add(model);
                                }
                                
                            }
                            #endregion
                        }
                        // Rebinding to the new list replaces every grid row. Text typed into the
                        // search box is not applied again until it changes.
                        dgv_Conveyancer.DataBindings.Clear();
                        dgv_Conveyancer.DataSource = productShowsList;
                    }
                    // Badges are refreshed even when the request reported failure, since the cart
                    // may have been reconciled above.
                    BandListTip();
                }
                catch
                {
                    base.HideWaitForm();
                }

                #endregion
            }
            catch
            {
                base.HideWaitForm();
            }
            base.HideWaitForm();
        }
        /// <summary>
        /// Sets each brand button's badge to the number of working-cart entries for that brand,
        /// parsing the button Name as the brand id. A count of zero hides the badge.
        /// </summary>
        private void BandListTip()
        {
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = (UIButton)settingBtn[i];

                int cartLineCount = resellerShoppingCartList.Where(x => x.BrandId == int.Parse(((Control)btn).Name)).Count();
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
        /// <summary>
        /// Each radio handler passes its own fixed packing type whenever its checked state changes,
        /// whether it became checked or unchecked. The product grid is reloaded for the current
        /// brand each time.
        /// </summary>
        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            BingDingProductList(_BardID, "1");
        }

        private void uiRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            BingDingProductList(_BardID, "2");
        }

        private void uiRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            BingDingProductList(_BardID, "3");
        }

        /// <summary>
        /// Filters the displayed rows by a substring of the barcode or product name, using
        /// case-sensitive String.Contains. Empty text restores the full product list for the brand
        /// and packing type.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (uiTextBox1.Text == "")
            {
                dgv_Conveyancer.DataBindings.Clear();
                dgv_Conveyancer.DataSource = productShowsList;
            }
            else
            {
                dgv_Conveyancer.DataBindings.Clear();
                List<Model.ResellerShoppingCartMainOK.ProductShow> matchingProducts = productShowsList.Where(x => x.ProductBarCode.Contains(uiTextBox1.Text) || x.ProductName.Contains(uiTextBox1.Text)).ToList();
                // The filter result is wrapped in a new BindingList. Edits made in the filtered
                // view update the shared ProductShow objects, but rows are not added to
                // productShowsList.
                dgv_Conveyancer.DataSource = new BindingList<Model.ResellerShoppingCartMainOK.ProductShow>(matchingProducts);
            }
            for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
            {
                // Column 7 is the InitialShopCarCount column, which CellContentClick copies into
                // the quantity. It is tinted light blue after every filter change.
                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = System.Drawing.Color.FromArgb(173, 216, 230);
            }
        }

        /// <summary>
        /// Attaches the numeric key filter to text-box editing controls, recognised because their
        /// base type is named TextBox.
        /// </summary>
        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress += control_KeyPress;
            }
        }

        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows the digits 0 to 9, Enter, Backspace (8) and the decimal point. Every other
            // key is swallowed and shows a one-second error tip. Multiple points are not prevented
            // here.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == '\r' || e.KeyChar == 8) || e.KeyChar == '.')
            {
                e.Handled = false;//开放键盘
            }
            else
            {
                e.Handled = true;
                base.ShowErrorTip("请正确输入数字 - 错误", 1000, true);
            }
        }

        /// <summary>
        /// Runs when a Num cell loses focus. It turns the typed quantity into a cart entry, or
        /// removes the product's entry when the quantity is empty or "0", then refreshes the brand
        /// badges.
        /// </summary>
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView grid = (DataGridView)sender;
                if (grid.Rows.Count > 0)
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    {
                        if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "Num")
                        {
                            string ID = dgv_Conveyancer.CurrentRow.Cells["ProductId"].Value.ToString();
                            // EditedFormattedValue gives the text currently in the editor, which
                            // may not yet be committed to the bound row when the cell is left.
                            string OrderNum = (dgv_Conveyancer.SelectedCells[0].EditedFormattedValue).ToString();
                            // Only the exact strings "" and "0" count as no order. A value such as
                            // "0.0" is stored as a line with a zero count.
                            if (OrderNum.Length != 0 && OrderNum != "0")
                            {
                                // The product must be in productListInfo, which holds only the
                                // brand loaded last. If it is absent, the cart is left unchanged.
                                List<Model.Supplier.ProductList> productLists = productListInfo.Where(x => x.productId == int.Parse(ID)).ToList();
                                if (productLists.Count > 0)
                                {
                                    #region 保存商品是否符合逻辑主要是判断未输入数量则不在购物中保存
                                    Model.Supplier.ResellerShoppingCart info = new Model.Supplier.ResellerShoppingCart();
                                    // Reuses the saved line id when the product is already on the
                                    // order. New products keep the default ID.
                                    List<Model.Supplier.GetResellerShoppingCartOutDto> ShoppingCarList = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(ID)).ToList();
                                    if (ShoppingCarList.Count > 0)
                                    {
                                        info.ID = ShoppingCarList[0].Id;
                                    }
                                    info.ProductId = productLists[0].productId;
                                    info.BrandId = productLists[0].BrandId;
                                    info.ProductName = productLists[0].ProductName;
                                    info.Specification = productLists[0].ProductSpec;
                                    info.SellUnit = productLists[0].PurchasingUnit;
                                    info.MaxUnit = productLists[0].PurchasingUnit;
                                    info.MinUnit = productLists[0].MinUnit;
                                    info.StepLength = productLists[0].StepLength;
                                    info.Price = productLists[0].PurchasingPrice;
                                    // The typed quantity becomes the initial, checked and current
                                    // count alike. A text that decimal.Parse rejects, such as
                                    // "1.2.3", throws and is swallowed by the catch below.
                                    info.InitialShopCarCount = decimal.Parse(OrderNum);
                                    info.CheckedShopCarCount = decimal.Parse(OrderNum);
                                    info.ShopCarCount = decimal.Parse(OrderNum);
                                    info.IsChecked = false; ;
                                    info.SupplierId = GetEditModel.SupplierID;
                                    info.PurchaserId = 0;
                                    info.CreatorId = 0;
                                    info.CreateTime = DateTime.Now;
                                    info.Remark = "";
                                    info.IsGift = 0;
                                    // The packing type comes from the radio button selected now,
                                    // not from the product record. The later checks override the
                                    // default of 1.
                                    info.PackingType = 1; 
                                    if (uiRadioButton1.Checked)
                                    {
                                        info.PackingType = 1; 
                                    }
                                    if (uiRadioButton2.Checked)
                                    {
                                        info.PackingType = 2; 
                                    }
                                    if (uiRadioButton3.Checked)
                                    {
                                        info.PackingType = 3;
                                    }
                                    // Writes the amount into Money, two columns right of Num, as
                                    // quantity × case price. For example, 2.5 × 120 gives
                                    // "300.000", whatever the purchasing unit.
                                    dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = (info.InitialShopCarCount * info.Price).ToString("N3");
                                    // RemoveAll followed by Add keeps at most one cart entry per
                                    // product.
                                    resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                    resellerShoppingCartList.Add(info);
                                    #endregion

                                }
                            }
                            else
                            {
                                #region 保存商品是否符合逻辑主要是判断未输入数量则不在购物中保存
                                // Clearing the quantity or entering "0" drops the product from the
                                // cart and blanks its amount.
                                resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = "";
                                #endregion

                            }

                            BandListTip();

                        }
                    }

                }
            }
            catch
            {

            }
          
        }

        /// <summary>
        /// A click on blank grid space, outside any row, moves focus to the hint label, so the grid
        /// and its current cell lose focus.
        /// </summary>
        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            DataGridViewRow clickedRow = this.GetClickedRow(dgv, e.Y);
            if (clickedRow == null)
            {
                //点击位置不在任何行上
                this.uiLabel27.Focus();
            }
        }
        /// <summary>
        /// 获取鼠标点击位置所在的行
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="mouseY"></param>
        /// <returns></returns>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            // Returns null when no rows are scrolled into view, for example an empty grid.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
            {
                return null;//第一行没有显示出来
            }
            // Clicks within the column header band count as no row.
            if (dgv.ColumnHeadersVisible && mouseY <= dgv.ColumnHeadersHeight)
            {
                return null;//列头显示出来，并且当前点击位置在列头上
            }
            // Walks from the first displayed row. totalRes counts displayed rows including partly
            // visible ones, and i advances only on visible rows, so hidden rows are skipped
            // without using up the count.
            int rowIndex = dgv.FirstDisplayedScrollingRowIndex;
            int totalRes = dgv.DisplayedRowCount(true);
            for (int i = 1; i <= totalRes; )
            {
                if (dgv.Rows[rowIndex].Visible)
                {
                    Rectangle rect = dgv.GetRowDisplayRectangle(rowIndex, true);//得到当前行的可视部分的区域
                    // The top edge is inclusive and the bottom edge exclusive, so a click on a
                    // boundary belongs to the lower row. A click below the last displayed row
                    // falls through to null.
                    if (rect.Top <= mouseY && mouseY < rect.Bottom)
                    {
                        return dgv.Rows[rowIndex];//判断条件，这行包括当前鼠标点击的位置
                    }
                    i += 1;
                }
                rowIndex += 1;
            }
            return null;
        }

        /// <summary>
        /// Copies the numeric part of a row's initial count into its quantity cell and moves the
        /// current cell there, ready for CellLeave to pick up the value. It acts only when the
        /// clicked column's name contains 录入数据.
        /// </summary>
        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (grid.Rows.Count > 0)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    string ColumnName = grid.Columns[e.ColumnIndex].Name;
                    string ID = grid.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();
                    if (ColumnName.ToString().Contains("录入数据"))
                    {
                         string OrderNum = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        // The pattern keeps only digits and dots. For example, "12(" followed by a
                        // unit with no digits or dots, then ")", becomes "12".
                        OrderNum = Regex.Replace(OrderNum, "[^\\d.\\d]", "");
                        // The column two to the right of InitialShopCarCount (7) is Num (9).
                        dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = OrderNum;
                        dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 2];
                    }
                }

            }
        }

        /// <summary>
        /// Opens the save dialog modally with the order model and the working cart. This form
        /// closes with OK only when that dialog returns OK. An empty cart shows a one-second
        /// warning instead.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (resellerShoppingCartList.Count > 0)
            {
                FrmEntry_Save frm = new FrmEntry_Save(GetEditModel, resellerShoppingCartList);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                base.ShowWarningTip("您还没有选择商品报价 - 警告", 1000, true);
            }
        }

        private void uiPanel4_Click(object sender, EventArgs e)
        {

        }
    }
}
