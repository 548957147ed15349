/*
 * Lets the user enter per-product sale prices for a customer quote. Brand buttons and a
 * packing-type choice decide which products the grid shows, and each price typed into the
 * whole-unit or smallest-unit column becomes a quote line with computed gross margins. On load the
 * form fetches the brands and the shop's existing quote lines into shopAddList, the one list that
 * every handler reads and that is finally handed to FrmShopListPriceAddSave. Choosing a brand or
 * packing type reloads ShopAddInfoList (raw product figures) and shopBingDingList (the formatted
 * rows bound to the grid) from the server. Within a row only one of the two price cells may hold a
 * value, so handlers lock and grey the other one, and formal lines are shown red and cannot be
 * edited.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class FrmShopQuoteContinueAdd : Sunny.UI.UIForm
    {
        /// <summary>
        /// Company level passed to the save form. It starts as the model's CooperationId, and Load
        /// overwrites it with the companyLevelId of each existing quote line, so the last line read
        /// wins.
        /// </summary>
        int companyLevelId = 0;
        /// <summary>
        /// 客户报价单
        /// </summary>
        public FrmShopQuoteContinueAdd()
        {
            // Builds only the designer layout. No grid columns are added and _Model keeps its
            // default instance, so Load queries with that instance's ids.
            InitializeComponent();
        }

        /// <summary>
        /// Quote header given by the caller. Its ids choose whose existing quote Load fetches, and
        /// it is forwarded to the save form.
        /// </summary>
        Model.Shop.GetQuoteShopListOut _Model = new Model.Shop.GetQuoteShopListOut();
        /// <summary>
        /// Current brand id as text. It stays empty until BrandList picks the first brand or a
        /// brand button is clicked, and the packing handlers do nothing while it is empty. Several
        /// handlers int.Parse it, so it must hold a numeric id.
        /// </summary>
        string _BardID = "";

        /// <summary>
        /// Every quote line of this session: the existing ones loaded in Load plus those entered in
        /// the grid. CellLeave removes by ProductId before adding, so each product it touches keeps
        /// a single line. The whole list goes to the save form.
        /// </summary>
        List<Model.Shop.ShopAdd> shopAddList = new List<Model.Shop.ShopAdd>();
        /// <summary>
        /// Raw figures for the products currently shown. CellLeave reads cost, step length and base
        /// prices from it to build a quote line. It is replaced on each successful product load.
        /// </summary>
        List<Model.Shop.ShopAddInfo> ShopAddInfoList = new List<Model.Shop.ShopAddInfo>();
        /// <summary>
        /// Formatted rows bound to the grid, built in step with ShopAddInfoList. The search box
        /// filters this list instead of refetching.
        /// </summary>
        List<Model.Shop.ShopBingDing> shopBingDingList = new List<Model.Shop.ShopBingDing>();

        /// <summary>
        /// Adds one brand button to the flow panel. The button's Name is the brand id, which
        /// Btn_Click and BandListTip later read back as the brand key. A non-empty tips string
        /// shows as a badge.
        /// </summary>
        private void BtnBtand(string ID, string NameText, string tips)
        {
            //读取按钮添加到此
            UIButton btn = new UIButton();
            btn.SetDPIScale();
            btn.Text = NameText;
            // Fixed width. BrandList sizes the panel height on the assumption of a fixed number of
            // buttons per row.
            btn.Width = 117;
            btn.Name = ID;

            if (tips != "")
            {
                btn.ShowTips = true;
                btn.TipsText = tips;
            }

            //给按钮添加事件
            btn.Click += new System.EventHandler(this.Btn_Click);
            // Kept in settingBtn so that BandListTip can update each badge later.
            settingBtn.Add(btn);
            this.uiFlowLayoutPanel1.Add(btn);
        }
        /// <summary>
        /// Brand buttons in creation order. Every element is a UIButton made by BtnBtand.
        /// </summary>
        List<Control> settingBtn = new List<Control>();
        private void Btn_Click(object sender, EventArgs e)
        {
            UIButton btn = (UIButton)sender;
            // Maps the packing radio buttons to the codes sent with the product request. The
            // checks run in order, so if more than one were checked, 3 would beat 2 and 2 would
            // beat 1. With none checked, the default 1 stays.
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
            // The clicked brand becomes the current one before loading. The radio handlers,
            // CellLeave and the search filter all work against this brand.
            string brandID = btn.Name;
            _BardID = brandID;
            BingDingProductList(_BardID, packingType);
        }

        /// <summary>
        /// Fetches the brands and builds one button per brand. An unsuccessful response or an empty
        /// array adds nothing. A parse error or a missing field is swallowed by the empty catch,
        /// keeping any buttons already added.
        /// </summary>
        private void BrandList()
        {
            string ResultMsgs = Common.APIService.HttpPost("api/ResellerApp/Booking/GetBrandList", "", ModelServer.UserInfo.token);
            try
            {
                JObject res = JObject.Parse(ResultMsgs);
                if (res["success"].ToString().ToLower() == "true")
                {
                    // An empty result is detected by its text form "[]". Anything else is parsed
                    // as an array.
                    if (res["result"].ToString() != "[]")
                    {

                        JArray brands = JArray.Parse(res["result"].ToString());

                        for (int i = 0; i < brands.Count; i++)
                        {
                            BtnBtand(brands[i]["brandId"].ToString(), brands[i]["brandName"].ToString(), "");
                        }
                        if (brands.Count > 0)
                        {
                            // The first brand becomes the current one, but its products are not
                            // loaded here. The grid stays empty until a brand button or a packing
                            // option is clicked.
                            _BardID = brands[0]["brandId"].ToString();
                            // The layout assumes 10 buttons per row at 50 pixels each. The integer
                            // division happens before the +1, so 23 brands gives 23 / 10 + 1 = 3
                            // rows, or 150 pixels. Because of that, buttonRows always prints as a whole
                            // number that int.Parse accepts.
                            double buttonRows = (brands.Count) / 10 + 1;
                            int height = int.Parse(buttonRows.ToString()) * 50;
                            uiFlowLayoutPanel1.Height = height;
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// 添加 客户报价单
        /// </summary>
        public FrmShopQuoteContinueAdd(Model.Shop.GetQuoteShopListOut Model)
        {
            // Main constructor. It keeps the quote header, shows the shop name as the title and
            // defines the grid columns by hand. Counting from 0 in the order added, 7 is MaxPrice,
            // 10 is MinPrice, 11 is the sales margin and 13 is the retail margin. The handlers use
            // these positional indices, so adding or reordering columns changes what they touch.
            InitializeComponent();
            _Model = Model;
            _Model.ShopName = Model.ShopName;
            uiLabel1.Text = Model.ShopName;
            // Seeds the company level. Load replaces it when existing quote lines come back.
            companyLevelId = Model.CooperationId;
            //表格样式

            DataGridViewTextBoxColumn productIdColumn = new DataGridViewTextBoxColumn();
            // Hidden id column. Handlers read Cells["ProductId"] to match a grid row to its
            // entries in shopAddList and ShopAddInfoList.
            productIdColumn.Name = "ProductId";
            productIdColumn.DataPropertyName = "ProductId";
            productIdColumn.HeaderText = "ID";
            productIdColumn.Width = 50;
            productIdColumn.Visible = false;
            dgv_Conveyancer.Columns.Add(productIdColumn);

            dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);

            dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // The base-price columns are where a click copies the base price into the price cell
            // beside them (see CellContentClick). That copy relies on each price column coming
            // directly after its base-price column: 6 before 7 and 9 before 10.
            dgv_Conveyancer.AddColumn("整件销售基准价        点击录入", "MaxProvisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);

            // MaxPrice and MinPrice are plain text-box columns added directly. They stay editable
            // unless a handler sets ReadOnly on a cell.
            DataGridViewTextBoxColumn maxPriceColumn = new DataGridViewTextBoxColumn();
            maxPriceColumn.Name = "MaxPrice";
            maxPriceColumn.DataPropertyName = "MaxPrice";
            maxPriceColumn.HeaderText = "整件销售价格";
            maxPriceColumn.ToolTipText = "点击输入价格";
            maxPriceColumn.Width = 60;
            dgv_Conveyancer.Columns.Add(maxPriceColumn);

            dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("最小单位销售基准价  点击录入", "MinProvisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);

            DataGridViewTextBoxColumn minPriceColumn = new DataGridViewTextBoxColumn();
            minPriceColumn.Name = "MinPrice";
            minPriceColumn.DataPropertyName = "MinPrice";
            minPriceColumn.HeaderText = "最小单位销售价格";
            minPriceColumn.Width = 60;
            dgv_Conveyancer.Columns.Add(minPriceColumn);

            // The two margin columns hold display text that CellLeave rewrites after each price
            // entry.
            dgv_Conveyancer.AddColumn("销售毛利率", "GrossSalesMargin", 100, DataGridViewContentAlignment.MiddleCenter, true);

            dgv_Conveyancer.AddColumn("终端建议零售价", "RetailPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("终端毛利率", "RetailGrossMargin", 100, DataGridViewContentAlignment.MiddleCenter, true);
        }


        /// <summary>
        /// Shows a wait form and builds the brand buttons. It then loads the existing quote lines
        /// into shopAddList and refreshes the brand badges. Any exception in the quote part shows
        /// an error dialog and closes the form.
        /// </summary>
        private void FrmShopListPriceEdit_Load(object sender, EventArgs e)
        {
            try
            {
                ShowWaitForm("系统正在处理中，请稍候...");
                BrandList();

                //已有报价单（从老客户复制时为老客户 ShopIdOld/CooperationIdOld 的报价单）
                string postData = "{" +
                    "  \"data\": {" +
                    "   \"shopId\": " + (_Model.CooperationIdOld == 0 ? _Model.ShopId : _Model.ShopIdOld).ToString() +
                    " , \"cooperationId\": " + (_Model.CooperationIdOld == 0 ? _Model.CooperationId : _Model.CooperationIdOld).ToString() +
                    "  , \"cTypes\": \"" + _Model.CTypes + "\"" +
                    "  }" +
                    "}";
                // The body is built by string concatenation. When CooperationIdOld is non-zero,
                // both the shop id and the cooperation id come from the Old fields; otherwise they
                // come from the current ones. CTypes is inserted as a quoted string.
                string ResultMsg = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfo/GetQuotationPrice", postData, ModelServer.UserInfo.token);
                JObject res = JObject.Parse(ResultMsg);
                //提取接口内容转成json格式数据
                if (res["success"].ToString().ToLower() == "true")
                {
                    //接口返回部分
                    if (res["result"].ToString() != "[]")
                    {

                        JArray quoteLines = JArray.Parse(res["result"].ToString());
                        for (int i = 0; i < quoteLines.Count; i++)
                        {
                            // Each result line is mapped field by field. A missing field, or a
                            // value that int.Parse, decimal.Parse or bool.Parse rejects, throws
                            // and sends the whole load to the catch, which closes the form.
                            Model.Shop.ShopAdd quoteLine = new Model.Shop.ShopAdd();

                            // Overwritten on every line, so after the loop companyLevelId holds
                            // the last line's value.
                            companyLevelId = int.Parse(quoteLines[i]["companyLevelId"].ToString());
                            quoteLine.ProductId = int.Parse(quoteLines[i]["productId"].ToString());
                            quoteLine.ProductBarCode = quoteLines[i]["productBarCode"].ToString();
                            quoteLine.ProductName = quoteLines[i]["productName"].ToString();

                            quoteLine.BrandId = int.Parse(quoteLines[i]["brandId"].ToString());

                            quoteLine.MaxPurchasingPrice = decimal.Parse(quoteLines[i]["maxPurchasingPrice"].ToString());
                            quoteLine.MinPurchasingPrice = decimal.Parse(quoteLines[i]["minPurchasingPrice"].ToString());
                            quoteLine.StepLength = decimal.Parse(quoteLines[i]["stepLength"].ToString());
                            quoteLine.MinProductUnit = quoteLines[i]["minProductUnit"].ToString();
                            quoteLine.MaxProductUnit = quoteLines[i]["maxProductUnit"].ToString();
                            quoteLine.MinPrice = decimal.Parse(quoteLines[i]["minPrice"].ToString());
                            quoteLine.MaxPrice = decimal.Parse(quoteLines[i]["maxPrice"].ToString());
                            quoteLine.Specification = quoteLines[i]["specification"].ToString();
                            quoteLine.SupplierId = int.Parse(quoteLines[i]["supplierId"].ToString());
                            quoteLine.MaxProvisionalPrice = decimal.Parse(quoteLines[i]["maxProvisionalPrice"].ToString());
                            quoteLine.MinProvisionalPrice = decimal.Parse(quoteLines[i]["minProvisionalPrice"].ToString());
                            quoteLine.MaxGrossSalesMargin = decimal.Parse(quoteLines[i]["maxGrossSalesMargin"].ToString());
                            quoteLine.MinGrossSalesMargin = decimal.Parse(quoteLines[i]["minGrossSalesMargin"].ToString());
                            quoteLine.MaxRetailGrossMargin = decimal.Parse(quoteLines[i]["maxRetailGrossMargin"].ToString());
                            quoteLine.MinRetailGrossMargin = decimal.Parse(quoteLines[i]["minRetailGrossMargin"].ToString());
                            quoteLine.RetailPrice = decimal.Parse(quoteLines[i]["retailPrice"].ToString());
                            // QuoteType uses the codes CellLeave writes: 1 for a whole-unit price
                            // and 2 for a smallest-unit price. BingDingProductList reads it to
                            // choose which price cell to fill.
                            quoteLine.QuoteType = int.Parse(quoteLines[i]["quoteType"].ToString());
                            quoteLine.PackingType = int.Parse(quoteLines[i]["packingType"].ToString());
                            // Formal lines are shown red and locked, and only non-formal lines
                            // count toward a brand badge.
                            quoteLine.isFormal = bool.Parse(quoteLines[i]["isFormal"].ToString());

                            shopAddList.Add(quoteLine);
                        }

                        // Badges are refreshed only when lines came back. Otherwise the buttons
                        // keep the empty tips BrandList gave them.
                        BandListTip();
                    }
                }

                HideWaitForm();
            }
            catch
            {
                HideWaitForm();
                ShowErrorDialog("数据异常，请联系管理员", false);
                // This runs during Load, so on a failure the form shuts as soon as it opens.
                Close();
            }
        }

        /// <summary>
        /// Loads the products of one brand and packing type, rebuilds both product lists and
        /// rebinds the grid. It then restores each row's editing state: a filled price cell greys
        /// and locks the other price cell, and a formal line locks both in red. Prices come from
        /// shopAddList, so lines entered earlier in the session reappear when switching back to a
        /// brand.
        /// </summary>
        private void BingDingProductList(string brandId, string packingType)
        {
            ShowWaitForm("系统正在处理中，请稍候...");

            Model.Shop.ProductData productDatas = new Model.Shop.ProductData();
            Model.Shop.Product product = new Model.Shop.Product();
            product.brandId = brandId;
            product.packingType = packingType;
            productDatas.data = product;
            // The body is the serialized ProductData wrapper holding brandId and packingType as
            // strings.
            string productSearchJson = JsonConvert.SerializeObject(productDatas);

            string ResultMsgs = Common.APIService.HttpPost("api/ResellerApp/SalesmanStore/GetProductList", productSearchJson, ModelServer.UserInfo.token);

            try
            {
                JObject res = JObject.Parse(ResultMsgs);
                if (res["success"].ToString().ToLower() == "true")
                {
                    // Both lists are emptied only on a successful response. On failure the
                    // previous lists are kept.
                    ShopAddInfoList.Clear();
                    ShopAddInfoList = new List<Model.Shop.ShopAddInfo>();



                    shopBingDingList.Clear();
                    shopBingDingList = new List<Model.Shop.ShopBingDing>();
                    //接口返回部分
                    if (res["result"].ToString() != "[]")
                    {

                        JArray products = JArray.Parse(res["result"].ToString());

                        for (int i = 0; i < products.Count; i++)
                        {
                            Model.Shop.ShopAddInfo shopAddInfo = new Model.Shop.ShopAddInfo();

                            // A missing or unparsable field throws. The catch then shows an error,
                            // leaving the two lists with only the products read so far.
                            shopAddInfo.productId = int.Parse(products[i]["productId"].ToString());
                            shopAddInfo.CompanyId = int.Parse(products[i]["companyId"].ToString());
                            shopAddInfo.BrandId = int.Parse(products[i]["brandId"].ToString());

                            shopAddInfo.ProductName = products[i]["productName"].ToString();
                            shopAddInfo.ProductTypeOneId = int.Parse(products[i]["productTypeOneId"].ToString());
                            shopAddInfo.ProductTypeTwoId = int.Parse(products[i]["productTypeTwoId"].ToString());
                            shopAddInfo.ProductTypeThreeId = int.Parse(products[i]["productTypeThreeId"].ToString());
                            shopAddInfo.PurchasingPrice = decimal.Parse(products[i]["purchasingPrice"].ToString());
                            shopAddInfo.PurchasingUnit = products[i]["purchasingUnit"].ToString();

                            shopAddInfo.MinUnit = products[i]["minUnit"].ToString();
                            shopAddInfo.StepLength = decimal.Parse(products[i]["stepLength"].ToString());
                            shopAddInfo.ProductBarCode = products[i]["productBarCode"].ToString();
                            shopAddInfo.QualityDays = int.Parse(products[i]["qualityDays"].ToString());
                            shopAddInfo.QualityGuaranteeType = products[i]["qualityGuaranteeType"].ToString();
                            shopAddInfo.Manufacturer = products[i]["manufacturer"].ToString();
                            shopAddInfo.TaxReceiptType = products[i]["taxReceiptType"].ToString();
                            shopAddInfo.Tate = decimal.Parse(products[i]["tate"].ToString());
                            shopAddInfo.Remarks = products[i]["remarks"].ToString();
                            shopAddInfo.Thumbs = products[i]["thumbs"].ToString();
                            shopAddInfo.Type = products[i]["type"].ToString();
                            shopAddInfo.PackingType = products[i]["packingType"].ToString();
                            shopAddInfo.Specification = products[i]["specification"].ToString();
                            shopAddInfo.SourceType = products[i]["sourceType"].ToString();
                            shopAddInfo.ProvisionalPrice = decimal.Parse(products[i]["provisionalPrice"].ToString());
                            shopAddInfo.RetailPrice = decimal.Parse(products[i]["retailPrice"].ToString());
                            ShopAddInfoList.Add(shopAddInfo);

                            Model.Shop.ShopBingDing shopBingDing = new Model.Shop.ShopBingDing();
                            shopBingDing.ProductId = int.Parse(products[i]["productId"].ToString());
                            shopBingDing.ProductBarCode = products[i]["productBarCode"].ToString();
                            shopBingDing.ProductName = products[i]["productName"].ToString();

                            shopBingDing.Specification = products[i]["specification"].ToString();
                            // Package text joins stepLength, the smallest unit, a slash and the
                            // purchasing unit. For example, stepLength 12 with units "A" and "B"
                            // reads "12A/B".
                            shopBingDing.StepLength = products[i]["stepLength"].ToString() + products[i]["minUnit"].ToString() + "/" + products[i]["purchasingUnit"].ToString();
                            // purchasingPrice is the cost of one whole purchasing unit. N3 formats
                            // it with three decimals and group separators, followed by the literal
                            // 元/ and the unit.
                            shopBingDing.PurchasingPrice = float.Parse(products[i]["purchasingPrice"].ToString()).ToString("N3") + "元/" + products[i]["purchasingUnit"].ToString();

                            // Cost per smallest unit is the whole-unit cost divided by stepLength,
                            // so 120 over 12 gives 10.000. A stepLength of 0 gives infinity or NaN
                            // in double instead of throwing.
                            double purchasingPrice = Convert.ToDouble(products[i]["purchasingPrice"].ToString()) / Convert.ToDouble(products[i]["stepLength"].ToString());
                            shopBingDing.MinPurchasingPrice = purchasingPrice.ToString("N3") + "元/" + products[i]["minUnit"].ToString();

                            // provisionalPrice is taken as the smallest-unit base price, so the
                            // whole-unit base price multiplies it by stepLength: 12.5 × 12 =
                            // 150.000.
                            double provisionalPriceMax = Convert.ToDouble(products[i]["provisionalPrice"].ToString()) * Convert.ToDouble(products[i]["stepLength"].ToString());
                            shopBingDing.MaxProvisionalPrice = provisionalPriceMax.ToString("N3") + "元/" + products[i]["purchasingUnit"].ToString();

                            double provisionalPriceMin = Convert.ToDouble(products[i]["provisionalPrice"].ToString());
                            shopBingDing.MinProvisionalPrice = provisionalPriceMin.ToString("N3") + "元/" + products[i]["minUnit"].ToString();


                            // The suggested retail price is labelled per smallest unit. This
                            // matches CellLeave, which multiplies it by StepLength for the
                            // whole-unit retail margin.
                            shopBingDing.RetailPrice = float.Parse(products[i]["retailPrice"].ToString()).ToString("N3") + "元/" + products[i]["minUnit"].ToString(); ;


                            // Finds an earlier quote line for this brand and product, formal or
                            // not, and uses only the first match. Its QuoteType decides which
                            // single price cell is filled, and the margins shown are the stored
                            // ones for that side.
                            List<Model.Shop.ShopAdd> shopAdd = shopAddList.Where(x => x.BrandId == int.Parse(brandId) && x.ProductId == int.Parse(products[i]["productId"].ToString())).ToList();
                            if (shopAdd.Count > 0)
                            {
                                if (shopAdd[0].QuoteType == 1)
                                {
                                    shopBingDing.MaxPrice = shopAdd[0].MaxPrice.ToString();
                                    shopBingDing.MinPrice = "";
                                    shopBingDing.GrossSalesMargin = shopAdd[0].MaxGrossSalesMargin.ToString("N3") + "%";
                                    shopBingDing.RetailGrossMargin = shopAdd[0].MaxRetailGrossMargin.ToString("N3") + "%";
                                }
                                else
                                {
                                    shopBingDing.MaxPrice = "";
                                    shopBingDing.MinPrice = shopAdd[0].MinPrice.ToString();
                                    shopBingDing.GrossSalesMargin = shopAdd[0].MinGrossSalesMargin.ToString("N3") + "%";
                                    shopBingDing.RetailGrossMargin = shopAdd[0].MinRetailGrossMargin.ToString("N3") + "%";
                                }
                            }
                            else
                            {
                                // With no line yet, both price cells are empty and both margins
                                // read 0%.
                                shopBingDing.MaxPrice = "";
                                shopBingDing.MinPrice = "";
                                shopBingDing.GrossSalesMargin = "0%";
                                shopBingDing.RetailGrossMargin = "0%";
                            }
                            shopBingDingList.Add(shopBingDing);
                            ///创建表格模式一样的数据
                        }
                    }
                    // Rebinding recreates the rows, which resets per-cell styles and ReadOnly
                    // flags. The loop below derives them again from the bound values.
                    dgv_Conveyancer.DataBindings.Clear();
                    dgv_Conveyancer.DataSource = shopBingDingList;
                    for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
                    {
                        // Both price cells start light blue, meaning editable. A non-empty value
                        // in one then greys and locks the other, so a row never offers both prices
                        // for entry.
                        dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);//浅蓝色
                        dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);//浅蓝色

                        if (dgv_Conveyancer.Rows[i].Cells[7].Value != null)
                        {
                            if (dgv_Conveyancer.Rows[i].Cells[7].Value.ToString() != "")
                            {
                                dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);//灰颜色
                                dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                            }

                        }
                        if (dgv_Conveyancer.Rows[i].Cells[10].Value != null)
                        {
                            if (dgv_Conveyancer.Rows[i].Cells[10].Value.ToString() != "")
                            {
                                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);//灰颜色
                                dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                            }
                        }

                        // Formal lines override the colouring above: both price cells turn red and
                        // read-only. CellLeave and CellContentClick also refuse to change such
                        // rows.
                        string productId = dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString();
                        List<Model.Shop.ShopAdd> shopAdd = shopAddList.Where(x => x.BrandId == int.Parse(brandId) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal == true).ToList();
                        if (shopAdd.Count > 0)
                        {
                            if (shopAdd[0].isFormal == true)
                            {
                                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                                dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                                dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                                dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                HideWaitForm();
                ShowErrorDialog("数据异常，请联系管理员", false);
            }
            // Also reached after the catch, so the wait form is hidden even when an error dialog
            // was shown.
            HideWaitForm();

        }

        /// <summary>
        /// Reloads the current brand with packing code 1; the two handlers below do the same with 2
        /// and 3. Nothing happens while no brand is known.
        /// </summary>
        private void uiRadioButton1_Click(object sender, EventArgs e)
        {
            if (_BardID != "")
            {
                BingDingProductList(_BardID, "1");
            }
        }

        private void uiRadioButton2_Click(object sender, EventArgs e)
        {
            if (_BardID != "")
            {
                BingDingProductList(_BardID, "2");
            }
        }

        private void uiRadioButton3_Click(object sender, EventArgs e)
        {
            if (_BardID != "")
            {
                BingDingProductList(_BardID, "3");
            }
        }

        /// <summary>
        /// On a click in a price cell, decides again which of the row's two price cells may be
        /// edited. If both are already locked, as on a formal line, nothing changes. If the other
        /// price cell is empty, both are unlocked. Otherwise the clicked cell is locked, so only
        /// the filled side stays editable.
        /// </summary>
        private void dgv_Conveyancer_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Clicks on the column header (row -1) or the row-header area (column -1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
            {
                if (dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly == true && dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly == true)
                {
                    return;
                }

                if (dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value == null || dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value.ToString() == "")
                {
                    dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                    dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                }
                else
                {
                    dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                }

            }
            if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
            {
                if (dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly == true && dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly == true)
                {
                    return;
                }

                if (dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value == null || dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value.ToString() == "")
                {
                    dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                    dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                }
                else
                {
                    dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = true;
                }
            }





        }

        /// <summary>
        /// Attaches the numeric key filter to the text box the grid uses for editing. It applies to
        /// any text-box column being edited, not only the price columns.
        /// </summary>
        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Matches by the base type's name. The grid's text editing control derives from
            // TextBox, so this comparison is true for it.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress += new KeyPressEventHandler(control_KeyPress); //委托
            }
        }

        /// <summary>
        /// Accepts digits, Enter, Backspace and the dot, and swallows every other key with an error
        /// tip. Dots are not counted, so "1.2.3" can be typed and is then rejected by TryParse in
        /// CellLeave. A minus sign cannot be typed.
        /// </summary>
        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == '\r' || e.KeyChar == '\b') || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                ShowErrorTip("请正确输入数字 - 错误");
            }
        }



        /// <summary>
        /// 失去光标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            // When a MaxPrice or MinPrice cell is left, turns the price typed there into a quote
            // line. A non-zero number below 100000 builds a new ShopAdd from the product's raw
            // figures, fills the margin cells and locks the other price cell. Clearing the cell
            // removes the product's line and unlocks both. Nothing runs until products have been
            // loaded.
            if (ShopAddInfoList.Count > 0)
            {
                DataGridView dataGridView = sender as DataGridView;
                if (dataGridView.Rows.Count > 0)
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    {
                        if (dataGridView.Columns[e.ColumnIndex].Name == "MaxPrice" || dataGridView.Columns[e.ColumnIndex].Name == "MinPrice")
                        {
                            try
                            {
                                // The price is read from the first selected cell's
                                // EditedFormattedValue, which holds the text still in the editor
                                // while the cell is being left.
                                string ID = dataGridView.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();
                                string price = dataGridView.SelectedCells[0].EditedFormattedValue.ToString();


                                // A formal line for this brand and product cannot be changed. Its
                                // cells are recoloured red and the handler returns before the
                                // badges are refreshed.
                                List<Model.Shop.ShopAdd> shopAdd = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(ID.ToString()) && x.isFormal == true).ToList();
                                if (shopAdd.Count > 0)
                                {
                                    dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.Red;
                                    dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.Red;
                                    return;
                                }

                                // An empty entry or a zero value clears the quote instead of computing
                                // margins. Any value from 0 up to 100000 (not included) is
                                // accepted.
                                decimal priceValue = 0;
                                // Non-numeric text only shows an error tip. shopAddList and the
                                // row's cells stay as they were.
                                if (price.Length != 0 && !decimal.TryParse(price, out priceValue))
                                {
                                    ShowErrorTip("请正确输入数字 - 错误");
                                }
                                else if (price.Length != 0 && priceValue != 0)
                                {
                                    // A price of 100000 or more falls through with nothing
                                    // recorded and no message.
                                    if (Convert.ToDouble(price.ToString()) < 100000)
                                    {
                                        // The product is looked up by id alone among the products
                                        // loaded now. If it is missing, nothing is recorded.
                                        List<Model.Shop.ShopAddInfo> productInfos = ShopAddInfoList.Where(x => x.productId == int.Parse(ID)).ToList();
                                        if (productInfos.Count > 0)
                                        {
                                            // Copies cost and base prices from the raw product.
                                            // The whole-unit cost is taken as is, the
                                            // smallest-unit cost is divided by StepLength, and the
                                            // whole-unit base price is multiplied by it. A
                                            // StepLength of 0 throws DivideByZeroException here;
                                            // the empty catch swallows it and no line is recorded.
                                            Model.Shop.ShopAdd quoteLine = new Model.Shop.ShopAdd();
                                            quoteLine.ProductId = productInfos[0].productId;
                                            quoteLine.ProductBarCode = productInfos[0].ProductBarCode;
                                            quoteLine.ProductName = productInfos[0].ProductName;
                                            quoteLine.SupplierId = productInfos[0].CompanyId;

                                            quoteLine.BrandId = productInfos[0].BrandId;
                                            quoteLine.MaxPurchasingPrice = productInfos[0].PurchasingPrice;
                                            quoteLine.MinPurchasingPrice = productInfos[0].PurchasingPrice / productInfos[0].StepLength;
                                            quoteLine.StepLength = productInfos[0].StepLength;
                                            quoteLine.MinProductUnit = productInfos[0].MinUnit;
                                            quoteLine.MaxProductUnit = productInfos[0].PurchasingUnit; ;
                                            quoteLine.Specification = productInfos[0].Specification;

                                            quoteLine.MaxProvisionalPrice = productInfos[0].ProvisionalPrice * productInfos[0].StepLength;
                                            quoteLine.MinProvisionalPrice = productInfos[0].ProvisionalPrice;
                                            quoteLine.RetailPrice = productInfos[0].RetailPrice;
                                            // Packing type follows the radio buttons as they are
                                            // when the cell is left. The checks run in the same
                                            // order as in Btn_Click.
                                            quoteLine.PackingType = 1;

                                            if (uiRadioButton1.Checked)
                                            {
                                                quoteLine.PackingType = 1;
                                            }
                                            if (uiRadioButton2.Checked)
                                            {
                                                quoteLine.PackingType = 2;
                                            }
                                            if (uiRadioButton3.Checked)
                                            {
                                                quoteLine.PackingType = 3;
                                            }

                                            // Whole-unit entry: the smallest-unit price is found
                                            // by dividing by StepLength. With StepLength 12 and an
                                            // entry of 150, MinPrice is 12.5.
                                            if (dataGridView.Columns[e.ColumnIndex].Name == "MaxPrice")
                                            {
                                                quoteLine.MinPrice = decimal.Parse(price) / productInfos[0].StepLength;
                                                quoteLine.MaxPrice = decimal.Parse(price);
                                                quoteLine.QuoteType = 1;
                                            }
                                            // Smallest-unit entry: the whole-unit price is found
                                            // by multiplying by StepLength, so 12.5 with
                                            // StepLength 12 gives 150.
                                            if (dataGridView.Columns[e.ColumnIndex].Name == "MinPrice")
                                            {
                                                quoteLine.MinPrice = decimal.Parse(price);
                                                quoteLine.MaxPrice = decimal.Parse(price) * productInfos[0].StepLength;
                                                quoteLine.QuoteType = 2;
                                            }

                                            // Sales gross margin on each side is (price − cost) /
                                            // price × 100. With 150 against a cost of 120, (150 −
                                            // 120) / 150 × 100 = 20, and per smallest unit (12.5 −
                                            // 10) / 12.5 × 100 is also 20. The price cannot be 0
                                            // here because zero entries take the other branch. A
                                            // cost of 0 or less gives a margin of 0.
                                            if (quoteLine.MaxPurchasingPrice > 0)
                                            {
                                                quoteLine.MaxGrossSalesMargin = (((quoteLine.MaxPrice - quoteLine.MaxPurchasingPrice) / quoteLine.MaxPrice) * 100);
                                            }
                                            else
                                            {
                                                quoteLine.MaxGrossSalesMargin = 0;
                                            }

                                            if (quoteLine.MinPurchasingPrice > 0)
                                            {
                                                quoteLine.MinGrossSalesMargin = (((quoteLine.MinPrice - quoteLine.MinPurchasingPrice) / quoteLine.MinPrice) * 100);
                                            }
                                            else
                                            {
                                                quoteLine.MinGrossSalesMargin = 0;
                                            }


                                            // RetailPrice is per smallest unit. With RetailPrice
                                            // 15, StepLength 12 and MaxPrice 150, the whole-unit
                                            // margin is (180 − 150) / 180 × 100 ≈ 16.667 and the
                                            // smallest-unit margin is (15 − 12.5) / 15 × 100 ≈
                                            // 16.667. A retail price of 0 or less sets both to 0.
                                            if (quoteLine.RetailPrice > 0)
                                            {

                                                //终端毛利率 = (									终端建议零售价															-销售基准价)									/											终端建议零售价
                                                //箱终端毛利率 = ( (最小单位终端建议零售价*stepLength )-销售基准价) / (最小单位终端建议零售价*stepLength ) * 100	
                                                quoteLine.MaxRetailGrossMargin = ((((quoteLine.RetailPrice * quoteLine.StepLength) - quoteLine.MaxPrice) / (quoteLine.RetailPrice * quoteLine.StepLength)) * 100);

                                                //最小单位终端毛利率	=	(	最小单位终端建议零售价	-	销售基准价	)	/	最小单位终端建议零售价	*	100
                                                quoteLine.MinRetailGrossMargin = (((quoteLine.RetailPrice - quoteLine.MinPrice) / quoteLine.RetailPrice) * 100);
                                            }
                                            else
                                            {
                                                quoteLine.MaxRetailGrossMargin = 0;
                                                quoteLine.MinRetailGrossMargin = 0;
                                            }


                                            // Lines entered here are never formal, so they count
                                            // toward the brand badge and stay editable.
                                            quoteLine.isFormal = false;

                                            // Shows only the margins for the side that was typed.
                                            // The typed price cell stays editable and the other
                                            // one is greyed and locked, the same state
                                            // BingDingProductList restores on reload.
                                            if (quoteLine.QuoteType == 1)
                                            {
                                                string MaxGrossSalesMargin = quoteLine.MaxGrossSalesMargin.ToString("N3") + "%";//销售毛利率
                                                dgv_Conveyancer.CurrentRow.Cells[11].Value = MaxGrossSalesMargin;//销售毛利率 

                                                string MaxRetailGrossMargin = quoteLine.MaxRetailGrossMargin.ToString("N3") + "%";//终端毛利率
                                                dgv_Conveyancer.CurrentRow.Cells[13].Value = MaxRetailGrossMargin;//终端毛利率 

                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = true;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);//灰颜色
                                            }
                                            else
                                            {

                                                string MinGrossSalesMargin = quoteLine.MinGrossSalesMargin.ToString("N3") + "%";//销售毛利率
                                                dgv_Conveyancer.CurrentRow.Cells[11].Value = MinGrossSalesMargin;//销售毛利率 

                                                string MinRetailGrossMargin = quoteLine.MinRetailGrossMargin.ToString("N3") + "%";//终端毛利率 
                                                dgv_Conveyancer.CurrentRow.Cells[13].Value = MinRetailGrossMargin;//终端毛利率 

                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);//灰颜色
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                                            }
                                            // Any earlier line for this product id is removed
                                            // first, so the product has exactly one line
                                            // afterwards, whichever brand the earlier one was
                                            // under.
                                            shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                            shopAddList.Add(quoteLine);
                                        }
                                    }
                                }
                                else
                                {
                                    // Empty or zero entry on the whole-unit side. Only when the
                                    // smallest-unit cell is also empty is the line removed, both
                                    // cells unlocked and shown light blue, and both margins reset
                                    // to 0%. If the other side holds a price, nothing changes.
                                    if (dataGridView.Columns[e.ColumnIndex].Name == "MaxPrice")
                                    {
                                        object cellValue = dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value;
                                        if (cellValue == null || cellValue.ToString() == "")
                                        {
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                                            dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));

                                            dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";//销售毛利率
                                            dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";//终端毛利率
                                        }
                                    }
                                    // Same as the branch above for the smallest-unit side,
                                    // checking the whole-unit cell instead.
                                    if (dataGridView.Columns[e.ColumnIndex].Name == "MinPrice")
                                    {
                                        object cellValue = dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value;
                                        if (cellValue == null || cellValue.ToString() == "")
                                        {
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                                            dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                            dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";//销售毛利率
                                            dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";//终端毛利率
                                        }
                                    }
                                }

                            }
                            catch { }

                        }
                    }
                }
                // Runs after each cell leave once products are loaded, except after the
                // formal-line return above, so badge counts follow additions and removals at once.
                BandListTip();
            }
        }

        /// <summary>
        /// Sets each brand button's badge to the number of non-formal lines in shopAddList for that
        /// brand, and hides it at 0. For example, two entered lines for brand 5 show 2 on the
        /// button named 5.
        /// </summary>
        private void BandListTip()
        {
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = settingBtn[i] as UIButton;
                int pendingCount = shopAddList.Where(x => x.BrandId == int.Parse(btn.Name) && x.isFormal == false).Count();
                if (pendingCount > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = pendingCount.ToString();
                }
                else
                {
                    btn.ShowTips = false;
                }
            }
        }

        /// <summary>
        /// Goes on to the save step with the whole shopAddList, including formal lines loaded at
        /// start, and the company level. The only check is that the list is non-empty, which loaded
        /// lines alone satisfy. When the save dialog returns OK, this form closes with OK as well;
        /// otherwise it stays open.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (shopAddList.Count > 0)
            {
                FrmShopListPriceAddSave saveForm = new FrmShopListPriceAddSave(_Model, shopAddList, companyLevelId);
                saveForm.ShowDialog();
                if (saveForm.DialogResult == DialogResult.OK)
                {
                    DialogResult = DialogResult.OK;
                    Close();//关闭本身
                }
            }
            else
            {
                ShowWarningTip("您还没有选择商品报价 - 警告");
            }




        }

        /// <summary>
        /// Filters the current product rows by a case-sensitive substring of barcode or name,
        /// without a server call. An empty box restores the full list, and the filtered list holds
        /// the same row objects.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (uiTextBox1.Text == "")
            {
                dgv_Conveyancer.DataBindings.Clear();
                dgv_Conveyancer.DataSource = shopBingDingList;
            }
            else
            {
                dgv_Conveyancer.DataBindings.Clear();
                List<Model.Shop.ShopBingDing> filteredRows = shopBingDingList.Where(x => x.ProductBarCode.Contains(uiTextBox1.Text) || x.ProductName.Contains(uiTextBox1.Text)).ToList();

                dgv_Conveyancer.DataSource = filteredRows;
            }

            // Rebinding drops the per-cell colours and locks, so the rules from
            // BingDingProductList are applied again to the rows now shown.
            for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
            {
                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);//浅蓝色
                dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);//浅蓝色

                if (dgv_Conveyancer.Rows[i].Cells[7].Value != null)
                {
                    if (dgv_Conveyancer.Rows[i].Cells[7].Value.ToString() != "")
                    {
                        dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);//灰颜色
                        dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                    }

                }
                if (dgv_Conveyancer.Rows[i].Cells[10].Value != null)
                {
                    if (dgv_Conveyancer.Rows[i].Cells[10].Value.ToString() != "")
                    {
                        dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);//灰颜色
                        dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                    }
                }

                string productId = dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString();
                List<Model.Shop.ShopAdd> shopAdd = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal == true).ToList();
                if (shopAdd.Count > 0)
                {
                    if (shopAdd[0].isFormal == true)
                    {
                        dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                        dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                        dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                        dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// A click that hits no row moves focus to the hint label, taking it away from the cell
        /// being edited. This covers blank space below the last row and the header.
        /// </summary>
        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            var dgv = sender as DataGridView;
            DataGridViewRow row = GetClickedRow(dgv, e.Y);
            if (row == null)
            {
                uiLabel27.Focus();
            }
        }

        /// <summary>
        /// 获取鼠标点击的行
        /// </summary>
        /// <param name="dgv">DataGridView对象</param>
        /// <param name="mouseY">鼠标坐标Y</param>
        /// <returns>鼠标点击的行,没有返回null</returns>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            // Finds the displayed row under a y coordinate. It returns null when no row is
            // displayed or the point lies on the column header, which is 75 pixels tall in this
            // form.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
            {
                return null;
            }
            if (dgv.ColumnHeadersVisible)
            {
                if (mouseY <= dgv.ColumnHeadersHeight)
                {
                    return null;
                }
            }
            int currRowIndex = dgv.FirstDisplayedScrollingRowIndex;
            // DisplayedRowCount(true) includes a partly shown last row, so a click on its visible
            // part is still found.
            int currRowCount = dgv.DisplayedRowCount(true);
            // i counts only the visible rows checked, while currRowIndex also steps over hidden
            // rows. Hidden rows are therefore skipped without using up the count.
            for (int i = 1; i <= currRowCount;)
            {
                if (dgv.Rows[currRowIndex].Visible)
                //仅在可见时才进行判断,否则rect的top可能是个很大的数
                {
                    Rectangle rect = dgv.GetRowDisplayRectangle(currRowIndex, true);
                    if (rect.Top <= mouseY && mouseY < rect.Bottom)
                    {
                        return dgv.Rows[currRowIndex];
                    }
                    else
                    {
                        i++;//进入下次循环判断
                    }
                }
                currRowIndex = currRowIndex + 1;
            }
            return null;
        }

        /// <summary>
        /// Clicking a read-only base-price cell copies its number into the price cell to its right
        /// and clears the other price cell. The text is stripped to digits and dots, so
        /// "1,234.500元/" plus a unit becomes "1234.500". Rows with a formal line are left alone,
        /// and any exception is swallowed.
        /// </summary>
        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dataGridView = sender as DataGridView;
                if (dataGridView.Rows.Count > 0)
                {
                    if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    {
                        return;
                    }
                    string headname = dataGridView.Columns[e.ColumnIndex].Name;
                    string productId = dataGridView.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();

                    List<Model.Shop.ShopAdd> shopAdd = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal == true).ToList();
                    if (shopAdd.Count > 0)
                    {
                        return;
                    }

                    if (headname.ToString().Contains("整件销售基准价") && dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly == true)
                    {
                        string value = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        value = Regex.Replace(value, @"[^\d.\d]", "");
                        dgv_Conveyancer.CurrentRow.Cells[7].Value = value;
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);//浅蓝色
                        // The current cell moves to the price cell, so leaving it later runs
                        // CellLeave on that cell and records the line.
                        dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];
                        // Clearing the smallest-unit price keeps only one side of the row filled.
                        dgv_Conveyancer.CurrentRow.Cells[10].Value = "";
                    }
                    if (headname.ToString().Contains("最小单位销售基准价") && dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly == true)
                    {
                        string value = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        value = Regex.Replace(value, @"[^\d.\d]", "");
                        // For the smallest-unit base price, the whole-unit price is cleared first
                        // and the copied value goes into the MinPrice cell.
                        dgv_Conveyancer.CurrentRow.Cells[7].Value = "";
                        dgv_Conveyancer.CurrentRow.Cells[10].Value = value;
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);//浅蓝色
                        dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];
                    }
                }
            }
            catch { }
        }
    }
}
