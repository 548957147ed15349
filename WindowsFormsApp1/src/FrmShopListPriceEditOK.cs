/*
 * Edits a customer's price quote. On load it fetches the brand list and the shop's existing formal
 * quote lines from the server. When a brand button or packing radio is clicked, it fetches that
 * brand's product list and shows it in a grid with cost, base price, sale price and margin
 * columns. Three lists are shared: shopAddList holds quote lines by brand and product,
 * ShopAddInfoList the raw product data of the loaded brand, and shopBingDingList the grid rows.
 * Leaving a price cell rebuilds that product's quote line with derived prices and margins and
 * flags it IsUpdate, and the next-step button passes every flagged line to the save form.
 */
using Common;
using Model.Shop;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public class FrmShopListPriceEditOK : UIForm
    {
        /// <summary>
        /// Taken from each formal quote line during load, so it ends up holding the value of the
        /// last one read. It is passed on to the save form.
        /// </summary>
        int companyLevelId = 0;
        /// <summary>
        /// Id of the brand whose products are shown, kept as a string because it comes from a
        /// button Name. It stays "" until BrandList finds at least one brand, and the radio
        /// handlers use that empty value to skip loading.
        /// </summary>
        string _BardID = "";
        /// <summary>
        /// Shop and cooperation data handed in by the caller. It supplies the title label, the
        /// quote request body and the save form's first argument.
        /// </summary>
        GetQuoteShopListOut _Model = new GetQuoteShopListOut();
        /// <summary>
        /// Quote lines, one per brand and product. The load step fills it with formal lines only,
        /// and price edits replace or reset entries and set IsUpdate on them.
        /// </summary>
        List<ShopAdd> shopAddList = new List<ShopAdd>();
        /// <summary>
        /// Full product records of the brand and packing type last loaded. CellLeave rebuilds quote
        /// lines from these, and it will not act while this list is empty.
        /// </summary>
        List<ShopAddInfo> ShopAddInfoList = new List<ShopAddInfo>();
        /// <summary>
        /// Display rows bound to the grid. Prices here are preformatted strings with units, and the
        /// search box filters this list.
        /// </summary>
        List<ShopBingDing> shopBingDingList = new List<ShopBingDing>();
        /// <summary>
        /// Every brand button created, kept so that BandListTip can update each one's count badge.
        /// </summary>
        List<Control> settingBtn = new List<Control>();
        public FrmShopListPriceEditOK()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates one fixed-width brand button and adds it to the flow panel. The brand id goes
        /// into the button's Name, which Btn_Click and BandListTip later parse back. A non-empty
        /// tips value shows it as a badge.
        /// </summary>
        void BtnBtand(string ID, string NameText, string tips)
        {
            UIButton brandButton = new UIButton();
            brandButton.SetDPIScale();

            brandButton.Text = NameText;
            brandButton.Width = 117;
            brandButton.Name = ID;
            if (tips != "")
            {
                brandButton.ShowTips = true;
                brandButton.TipsText = tips;
            }
            brandButton.Click += Btn_Click;
            settingBtn.Add(brandButton);
            uiFlowLayoutPanel1.Add(brandButton);

        }
        /// <summary>
        /// Reads the packing type from the radios, defaulting to "1", and loads the clicked brand's
        /// products. The checks run in order, so if several radios reported Checked the last one
        /// would win.
        /// </summary>
        void Btn_Click(object sender, EventArgs e)
        {
            UIButton btn = (UIButton)sender;
            var packingType = "1";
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
            var brandId = btn.Name;
            // Stored so that the radio handlers, the search box and CellLeave all work on the
            // brand now shown.
            _BardID = brandId;
            BingDingProductList(_BardID, packingType);

        }
        /// <summary>
        /// Asks the server for the brand list and creates one button per brand. Any exception,
        /// including a missing field or unparsable reply, is swallowed, so the form then simply has
        /// no brand buttons.
        /// </summary>
        void BrandList()
        {
            var jsonStr = APIService.HttpPost("api/ResellerApp/Booking/GetBrandList", "", UserInfo.token);
            try
            {
                JObject reply = JObject.Parse(jsonStr);
                if (reply["success"].ToString().ToLower() == "true")
                {
                    // An empty result array skips button creation and leaves _BardID as "".
                    if (reply["result"].ToString() != "[]")
                    {
                        JArray brands = JArray.Parse(reply["result"].ToString());
                        for (int i = 0; i < brands.Count; i++)
                        {
                            BtnBtand(brands[i]["brandId"].ToString(), brands[i]["brandName"].ToString(), "");
                        }
                        if (brands.Count > 0)
                        {
                            _BardID = brands[0]["brandId"].ToString();
                            // Sizes the panel at 50 pixels for every started row of ten buttons.
                            // For example, 23 brands give 23 / 10 + 1 = 3 rows and a height of
                            // 150. Exactly 10 brands also give 2 rows.
                            var buttonRows = brands.Count / 10 + 1;
                            int panelHeight = int.Parse(buttonRows.ToString()) * 50;
                            uiFlowLayoutPanel1.Height = panelHeight;
                        }
                    }
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds the grid columns in a fixed order, which the index-based cell access elsewhere
        /// depends on: 0 ProductId (hidden), 1 barcode, 2 name, 3 specification, 4 packing, 5 case
        /// cost, 6 case base price, 7 MaxPrice, 8 unit cost, 9 unit base price, 10 MinPrice, 11
        /// gross sales margin, 12 retail price, 13 retail margin. Inserting or reordering a column
        /// shifts the numbers used in BingDingProductList, CellLeave, the search handler and
        /// CellContentClick.
        /// </summary>
        public FrmShopListPriceEditOK(Model.Shop.GetQuoteShopListOut Model)
        {
            InitializeComponent();
            this._Model = Model;
            uiLabel1.Text = _Model.ShopName;
            // The hidden ProductId column is what every handler reads to find the row's product.
            // Its Name must stay "ProductId".
            DataGridViewTextBoxColumn productIdColumn = new DataGridViewTextBoxColumn();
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
            // CellContentClick finds this column by matching part of its header text. Changing the
            // wording would stop the click-to-copy of the base price.
            dgv_Conveyancer.AddColumn("整件销售基准价        点击录入", "MaxProvisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // MaxPrice and MinPrice are created directly so their Name is exactly "MaxPrice" and
            // "MinPrice", the names CellLeave compares against.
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
            dgv_Conveyancer.AddColumn("销售毛利率", "GrossSalesMargin", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("终端建议零售价", "RetailPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("终端毛利率", "RetailGrossMargin", 100, DataGridViewContentAlignment.MiddleCenter, true);
        }

        /// <summary>
        /// Runs on form load and shows a wait form around the two server calls. Any exception only
        /// hides the wait form, so a failed quote request leaves shopAddList empty with no message.
        /// </summary>
        private void FrmShopListPriceEdit_Load(object sender, EventArgs e)
        {
            try
            {
                this.ShowWaitForm("系统正在处理中，请稍候...");
                // Runs first so the brand buttons exist before BandListTip sets their badges
                // below.
                BrandList();

                // The request body is built by string concatenation. ShopId and CooperationId go
                // in unquoted, as JSON numbers, and CTypes goes in as a quoted string.
                var quotationInfo = "{  \"data\": {   \"shopId\": " + _Model.ShopId.ToString() + " , \"cooperationId\": " + _Model.CooperationId.ToString() + "  , \"cTypes\": \"" + _Model.CTypes + "\"  }}";

                var jsonStr = APIService.HttpPost("/api/ResellerApp/QuotationInfo/GetQuotationPrice", quotationInfo, UserInfo.token);
                JObject reply = JObject.Parse(jsonStr);
                if (reply["success"].ToString().ToLower() == "true")
                {
                    if (reply["result"].ToString() != "[]")
                    {
                        JArray quoteLines = JArray.Parse(reply["result"].ToString());
                        for (int i = 0; i < quoteLines.Count; i++)
                        {
                            // Only lines whose isFormal is true are kept. Every lookup elsewhere
                            // that requires a formal line therefore finds one only for products
                            // quoted here or edited later.
                            if (bool.Parse(quoteLines[i]["isFormal"].ToString()))
                            {
                                ShopAdd quoteLine = new ShopAdd();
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
                                quoteLine.QuoteType = int.Parse(quoteLines[i]["quoteType"].ToString());
                                quoteLine.PackingType = int.Parse(quoteLines[i]["packingType"].ToString());
                                quoteLine.isFormal = bool.Parse(quoteLines[i]["isFormal"].ToString());
                                // Loaded lines start unchanged. Only CellLeave sets IsUpdate, and
                                // the next-step button sends only lines with IsUpdate set.
                                quoteLine.IsUpdate = false;
                                shopAddList.Add(quoteLine);
                            }
                        }
                        // Puts on each brand button the number of loaded lines with a positive
                        // unit price.
                        BandListTip();
                    }
                }
                this.HideWaitForm();
            }
            catch
            {
                this.HideWaitForm();
            }

        }
        /// <summary>
        /// Fetches one brand's products for a packing type, rebuilds ShopAddInfoList and
        /// shopBingDingList, rebinds the grid, and styles each row's two price cells. A parse or
        /// binding exception shows an error dialog. A reply whose success flag is not true leaves
        /// both lists and the grid as they were.
        /// </summary>
        void BingDingProductList(string brandId, string packingType)
        {
            this.ShowWaitForm("系统正在处理中，请稍候...");
            var data = new ProductData();
            var model = new Model.Shop.Product();
            model.brandId = brandId;
            model.packingType = packingType;
            data.data = model;
            var strData = JsonConvert.SerializeObject(data);
            var jsonString = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetProductList", strData, UserInfo.token);
            try
            {
                JObject reply = JObject.Parse(jsonString);
                if (reply["success"].ToString().ToLower() == "true")
                {
                    // Both lists are replaced, not merged. After a brand or packing switch only
                    // the new products are in the grid and in the data CellLeave uses.
                    ShopAddInfoList.Clear();
                    ShopAddInfoList = new List<ShopAddInfo>();

                    shopBingDingList.Clear();
                    shopBingDingList = new List<ShopBingDing>();

                    if (reply["result"].ToString() != "[]")
                    {
                        JArray ProductList = JArray.Parse(reply["result"].ToString());
                        for (int i = 0; i < ProductList.Count; i++)
                        {
                            ShopAddInfo productInfo = new ShopAddInfo();
                            productInfo.productId = int.Parse(ProductList[i]["productId"].ToString());
                            productInfo.CompanyId = int.Parse(ProductList[i]["companyId"].ToString());
                            productInfo.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                            productInfo.ProductName = ProductList[i]["productName"].ToString();
                            productInfo.ProductTypeOneId = int.Parse(ProductList[i]["productTypeOneId"].ToString());
                            productInfo.ProductTypeTwoId = int.Parse(ProductList[i]["productTypeTwoId"].ToString());
                            productInfo.ProductTypeThreeId = int.Parse(ProductList[i]["productTypeThreeId"].ToString());
                            productInfo.PurchasingPrice = decimal.Parse(ProductList[i]["purchasingPrice"].ToString());
                            productInfo.PurchasingUnit = ProductList[i]["purchasingUnit"].ToString();
                            productInfo.MinUnit = ProductList[i]["minUnit"].ToString();
                            productInfo.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                            productInfo.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                            productInfo.QualityDays = int.Parse(ProductList[i]["qualityDays"].ToString());
                            productInfo.QualityGuaranteeType = ProductList[i]["qualityGuaranteeType"].ToString();
                            productInfo.Manufacturer = ProductList[i]["manufacturer"].ToString();
                            productInfo.TaxReceiptType = ProductList[i]["taxReceiptType"].ToString();
                            productInfo.Tate = decimal.Parse(ProductList[i]["tate"].ToString());
                            productInfo.Remarks = ProductList[i]["remarks"].ToString();
                            productInfo.Thumbs = ProductList[i]["thumbs"].ToString();
                            productInfo.Type = ProductList[i]["type"].ToString();
                            productInfo.PackingType = ProductList[i]["packingType"].ToString();
                            productInfo.Specification = ProductList[i]["specification"].ToString();
                            productInfo.SourceType = ProductList[i]["sourceType"].ToString();
                            productInfo.ProvisionalPrice = decimal.Parse(ProductList[i]["provisionalPrice"].ToString());
                            productInfo.RetailPrice = decimal.Parse(ProductList[i]["retailPrice"].ToString());
                            ShopAddInfoList.Add(productInfo);

                            ShopBingDing productRow = new ShopBingDing();
                            productRow.ProductId = int.Parse(ProductList[i]["productId"].ToString());
                            productRow.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                            productRow.ProductName = ProductList[i]["productName"].ToString();
                            productRow.Specification = ProductList[i]["specification"].ToString();
                            // Packing text is the unit count, the small unit, a slash and the case
                            // unit.
                            productRow.StepLength = ProductList[i]["stepLength"].ToString() + ProductList[i]["minUnit"].ToString() + "/" + ProductList[i]["purchasingUnit"].ToString();
                            productRow.PurchasingPrice = float.Parse(ProductList[i]["purchasingPrice"].ToString()).ToString("N3") + "元/" + ProductList[i]["purchasingUnit"].ToString();
                            // Unit cost is case cost divided by units per case. For example, a
                            // case cost of 120 and a step length of 12 show as 10.000 per small
                            // unit.
                            double MaxPurchasingPrice = Convert.ToDouble(ProductList[i]["purchasingPrice"].ToString()) / Convert.ToDouble(ProductList[i]["stepLength"].ToString());
                            productRow.MinPurchasingPrice = MaxPurchasingPrice.ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();
                            // The case base price is the unit base price times the step length.
                            // For example, 10 per unit times 12 shows 120.000 per case.
                            double MaxProvisionalPrice = Convert.ToDouble(ProductList[i]["provisionalPrice"].ToString()) * Convert.ToDouble(ProductList[i]["stepLength"].ToString());
                            productRow.MaxProvisionalPrice = MaxProvisionalPrice.ToString("N3") + "元/" + ProductList[i]["purchasingUnit"].ToString();
                            double MinProvisionalPrice = Convert.ToDouble(ProductList[i]["provisionalPrice"].ToString());
                            productRow.MinProvisionalPrice = MinProvisionalPrice.ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();
                            productRow.RetailPrice = float.Parse(ProductList[i]["retailPrice"].ToString()).ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();
                            // Looks for an existing quote line of this brand and product to
                            // prefill the sale price and margins.
                            var quotedLines = shopAddList.Where(x => x.BrandId == int.Parse(brandId) && x.ProductId == int.Parse(ProductList[i]["productId"].ToString())).ToList();
                            if (quotedLines.Count > 0)
                            {
                                // QuoteType 1 means the price was entered per case, so only
                                // MaxPrice is shown. Any other type shows only MinPrice, so one of
                                // the two cells is always blank.
                                if (quotedLines[0].QuoteType == 1)
                                {
                                    productRow.MaxPrice = quotedLines[0].MaxPrice.ToString();
                                    productRow.MinPrice = "";
                                    productRow.GrossSalesMargin = quotedLines[0].MaxGrossSalesMargin.ToString("N3") + "%";
                                    productRow.RetailGrossMargin = quotedLines[0].MaxRetailGrossMargin.ToString("N3") + "%";
                                }
                                else
                                {
                                    productRow.MaxPrice = "";
                                    productRow.MinPrice = quotedLines[0].MinPrice.ToString();
                                    productRow.GrossSalesMargin = quotedLines[0].MinGrossSalesMargin.ToString("N3") + "%";
                                    productRow.RetailGrossMargin = quotedLines[0].MinRetailGrossMargin.ToString("N3") + "%";
                                }

                            }
                            else
                            {
                                // A product with no quote line gets blank prices and 0% margins.
                                productRow.MaxPrice = "";
                                productRow.MinPrice = "";
                                productRow.GrossSalesMargin = "0%";
                                productRow.RetailGrossMargin = "0%";
                            }
                            shopBingDingList.Add(productRow);

                        }
                    }
                    // After rebinding, earlier cell styles are gone, so the loop below reapplies
                    // them to every row.
                    dgv_Conveyancer.DataBindings.Clear();
                    dgv_Conveyancer.DataSource = shopBingDingList;
                    for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
                    {
                        string productId = dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString();
                        // Only products with a formal quote line of this brand are editable. Every
                        // other row gets both price cells red and read-only.
                        var formalLines = shopAddList.Where(x => x.BrandId == int.Parse(brandId) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal).ToList();
                        if (formalLines.Count > 0)
                        {
                            if (formalLines[0].isFormal)
                            {
                                // Editable price cells are tinted light blue (cells 7 and 10 are
                                // MaxPrice and MinPrice).
                                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                                dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                                // Only one of the two prices may be filled. When the case price
                                // has a value, the unit price cell is locked and shaded, and the
                                // next check does the reverse.
                                if (dgv_Conveyancer.Rows[i].Cells[7].Value != null && dgv_Conveyancer.Rows[i].Cells[7].Value.ToString() != "")
                                {
                                    dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);
                                    dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                                }
                                if (dgv_Conveyancer.Rows[i].Cells[10].Value != null && dgv_Conveyancer.Rows[i].Cells[10].Value.ToString() != "")
                                {
                                    dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                                    dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                                }
                            }
                            else
                            {
                                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                                dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;

                                dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                                dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                            }
                        }
                        else
                        {
                            dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                            dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;

                            dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                            dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                        }

                    }
                }
            }
            catch
            {
                this.HideWaitForm();
                ShowErrorDialog("数据异常，请联系管理员");
            }

            this.HideWaitForm();
        }

        /// <summary>
        /// Reloads the current brand's products with packing type 1. Nothing happens before a brand
        /// id is known.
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
        /// The grid edits on enter, so this runs whenever a cell starts editing. Text box editors
        /// get the numeric key filter.
        /// </summary>
        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress += control_KeyPress;
            }
        }

        /// <summary>
        /// Accepts digits, Enter, Backspace (character 8) and the decimal point. Any other key is
        /// swallowed and shows an error tip. Several points can still be typed, and those are
        /// rejected later when CellLeave parses the value.
        /// </summary>
        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {


            //检查是否是数字或小数点  
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == '\r' || e.KeyChar == 8) || e.KeyChar == '.')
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
        /// Sets each brand button's badge to the number of quote lines for that brand whose unit
        /// price is above zero, or hides the badge when there are none. Clearing a price sets
        /// MinPrice to 0, so the count drops right away.
        /// </summary>
        void BandListTip()
        {
            for (int i = 0; i < settingBtn.Count; i++)
            {
                var btn = settingBtn[i] as UIButton;
                // Each button's Name is parsed as an int, so it relies on the brand ids from
                // BrandList being numeric.
                var pricedLines = shopAddList.Where(x => x.BrandId == int.Parse(btn.Name) && x.MinPrice > 0).ToList();

                if (pricedLines.Count() > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = pricedLines.Count().ToString();
                }
                else
                {
                    btn.ShowTips = false;

                }
            }
        }
        /// <summary>
        /// Collects the lines edited in this session and opens the save form with the shop model
        /// and companyLevelId. This form closes with OK only when the save form returns OK. With no
        /// edits it shows a warning and stays open.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            var updatedLines = shopAddList.Where(x => x.IsUpdate).ToList();
            if (updatedLines.Count > 0)
            {
                FrmShopListPriceEditSaveOK saveForm = new FrmShopListPriceEditSaveOK(this._Model, updatedLines, companyLevelId);
                saveForm.ShowDialog();
                if (saveForm.DialogResult == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                ShowWarningTip("您没有修改任何商品 - 警告");
            }
        }

        /// <summary>
        /// Runs whenever the grid cursor leaves a cell, and it is where a typed price becomes a
        /// quote. EndEdit is called first so the edited text is committed before it is read. Only
        /// the MaxPrice (whole case) and MinPrice (smallest unit) columns are handled. Any parse or
        /// lookup failure leaves the stored quote as it was and shows an error tip.
        /// </summary>
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

            dgv_Conveyancer.EndEdit();
            if (dgv_Conveyancer.Rows.Count > 0 && e.RowIndex >= 0)
            {
                if (ShopAddInfoList.Count > 0)
                {
                    if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice" || dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                    {
                        try
                        {
                            // The product id comes from the current row and the typed text from
                            // the first selected cell. With EditOnEnter these are the row and cell
                            // being left.
                            var ID = dgv_Conveyancer.CurrentRow.Cells["ProductId"].Value.ToString();
                            var value = dgv_Conveyancer.SelectedCells[0].EditedFormattedValue.ToString();
                            // Only a product that already has a formal quote line for the shown
                            // brand can be priced. For other rows nothing is stored.
                            var formalLines = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(ID.ToString()) && x.isFormal).ToList();

                            if (formalLines.Count > 0)
                            {
                                // An empty value or the literal "0" takes the clearing path in the
                                // else branch below. A value such as "0.0" passes this check and
                                // parses as zero.
                                if (value.Length > 0 && value != "0")
                                {
                                    if (Convert.ToDouble(value.ToString()) < 100000)
                                    {
                                        // Rebuilds the line from the product data of the loaded
                                        // brand, not from the stored quote, so cost, step length
                                        // and units are the current ones.
                                        var infoList = ShopAddInfoList.Where(x => x.productId == int.Parse(ID)).ToList();

                                        if (infoList.Count > 0)
                                        {
                                            ShopAdd Model = new ShopAdd();
                                            Model.ProductId = infoList[0].productId;
                                            Model.ProductBarCode = infoList[0].ProductBarCode;
                                            Model.ProductName = infoList[0].ProductName;
                                            Model.SupplierId = infoList[0].CompanyId;
                                            Model.BrandId = infoList[0].BrandId;

                                            Model.MaxPurchasingPrice = infoList[0].PurchasingPrice;
                                            // A step length of zero makes this decimal division
                                            // throw, and the catch shows the error tip.
                                            Model.MinPurchasingPrice = infoList[0].PurchasingPrice / infoList[0].StepLength;
                                            Model.StepLength = infoList[0].StepLength;
                                            Model.MinProductUnit = infoList[0].MinUnit;
                                            Model.MaxProductUnit = infoList[0].PurchasingUnit;
                                            Model.Specification = infoList[0].Specification;
                                            Model.MaxProvisionalPrice = infoList[0].ProvisionalPrice * infoList[0].StepLength;
                                            Model.MinProvisionalPrice = infoList[0].ProvisionalPrice;
                                            Model.RetailPrice = infoList[0].RetailPrice;
                                            // The packing type comes from the radios, defaulting
                                            // to 1, as in Btn_Click.
                                            Model.PackingType = 1;
                                            if (uiRadioButton1.Checked)
                                            {
                                                Model.PackingType = 1;
                                            }
                                            if (uiRadioButton2.Checked)
                                            {
                                                Model.PackingType = 2;
                                            }
                                            if (uiRadioButton3.Checked)
                                            {
                                                Model.PackingType = 3;
                                            }

                                            if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
                                            {
                                                // Entering a case price derives the unit price. For
                                                // example, 120 with a step length of 12 gives a unit
                                                // price of 10 and QuoteType 1.
                                                Model.MinPrice = decimal.Parse(value) / infoList[0].StepLength;
                                                Model.MaxPrice = decimal.Parse(value);
                                                Model.QuoteType = 1;
                                            }
                                            if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                                            {
                                                // Entering a unit price derives the case price. For
                                                // example, 10 with a step length of 12 gives 120 and
                                                // QuoteType 2.
                                                Model.MinPrice = decimal.Parse(value);
                                                Model.MaxPrice = decimal.Parse(value) * infoList[0].StepLength;
                                                Model.QuoteType = 2;
                                            }

                                            // The gross margin is the share of the sale price left
                                            // after cost, in percent. For example, a sale price of
                                            // 120 and a cost of 100 give (120 - 100) / 120 * 100 =
                                            // 16.667. A zero cost gives 0 instead. A parsed price
                                            // of zero with a positive cost makes this division
                                            // throw.
                                            if (Model.MaxPurchasingPrice > 0)
                                            {
                                                Model.MaxGrossSalesMargin = ((Model.MaxPrice - Model.MaxPurchasingPrice) / Model.MaxPrice) * 100;
                                            }
                                            else
                                            {
                                                Model.MaxGrossSalesMargin = 0;
                                            }
                                            if (Model.MinPurchasingPrice > 0)
                                            {
                                                Model.MinGrossSalesMargin = ((Model.MinPrice - Model.MinPurchasingPrice) / Model.MinPrice) * 100;
                                            }
                                            else
                                            {
                                                Model.MinGrossSalesMargin = 0;
                                            }


                                            if (Model.RetailPrice > 0)
                                            {
                                                //零售价*包装比*数量-批发价/零售价*包装比 * 数量

                                                Model.MaxRetailGrossMargin = ((Model.RetailPrice * Model.StepLength - Model.MaxPrice) / (Model.RetailPrice * Model.StepLength)) * 100;  //售价金额减成本金额
                                                // The retail margin compares the suggested retail
                                                // price with the sale price. For example, a retail
                                                // price of 12 per unit and a step length of 12 give
                                                // 144 per case, so a case price of 120 yields (144 -
                                                // 120) / 144 * 100 = 16.667.
                                                Model.MinRetailGrossMargin = ((Model.RetailPrice - Model.MinPrice) / Model.RetailPrice) * 100;

                                            }
                                            else
                                            {
                                                Model.MaxRetailGrossMargin = 0;
                                                Model.MinRetailGrossMargin = 0;
                                            }

                                            // Shows the margins of the side that was entered in
                                            // cells 11 and 13. It also locks and shades the other
                                            // price cell so that only one price is kept per
                                            // product.
                                            if (Model.QuoteType == 1)
                                            {
                                                var maxGrossSalesMargin = Model.MaxGrossSalesMargin.ToString("N3") + "%";
                                                dgv_Conveyancer.CurrentRow.Cells[11].Value = maxGrossSalesMargin;
                                                var maxRetailGrossMargin = Model.MaxRetailGrossMargin.ToString("N3") + "%";
                                                dgv_Conveyancer.CurrentRow.Cells[13].Value = maxRetailGrossMargin;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = true;

                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);


                                            }
                                            else
                                            {
                                                var minGrossSalesMargin = Model.MinGrossSalesMargin.ToString("N3") + "%";
                                                dgv_Conveyancer.CurrentRow.Cells[11].Value = minGrossSalesMargin;
                                                var minRetailGrossMargin = Model.MinRetailGrossMargin.ToString("N3") + "%";
                                                dgv_Conveyancer.CurrentRow.Cells[13].Value = minRetailGrossMargin;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;

                                            }

                                            // The edit counts as a change only when the case price
                                            // differs from the stored one. When it does, every
                                            // entry for this product is replaced by the rebuilt
                                            // line, which is flagged IsUpdate so that the next
                                            // step picks it up, and stays formal so that the row can
                                            // still be edited. This removal matches on ProductId
                                            // alone, across all brands.
                                            if (formalLines[0].MaxPrice != Model.MaxPrice)
                                            {
                                                shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                                Model.IsUpdate = true;
                                                Model.isFormal = true;
                                                shopAddList.Add(Model);
                                            }


                                        }
                                    }
                                }
                                else
                                {

                                    // Clearing the case price only takes effect when the unit
                                    // price cell is also empty. Then both cells are unlocked and
                                    // tinted, the margins read 0%, and the stored line is zeroed.
                                    if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
                                    {

                                        var minPrice = dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value;
                                        if (minPrice != null && minPrice.ToString() != "")
                                        {
                                        }
                                        else
                                        {
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;

                                            dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";
                                            dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";

                                            // This lookup matches the product id alone, not the
                                            // brand. The zeroed line is flagged IsUpdate, so the
                                            // save step receives the cleared quote as well.
                                            var storedLine = shopAddList.Where(x => x.ProductId == int.Parse(ID.ToString()) && x.isFormal).FirstOrDefault();
                                            if (storedLine != null)
                                            {
                                                storedLine.MaxPrice = 0;
                                                storedLine.MinPrice = 0;
                                                storedLine.QuoteType = 0;
                                                storedLine.MaxGrossSalesMargin = 0;
                                                storedLine.MinGrossSalesMargin = 0;
                                                storedLine.MaxRetailGrossMargin = 0;
                                                storedLine.MinRetailGrossMargin = 0;
                                                storedLine.IsUpdate = true;
                                            }

                                        }
                                    }
                                    // The same reset for the unit price cell, which applies only
                                    // when the case price cell is empty.
                                    if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                                    {
                                        var MaxPrice = dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value;
                                        if (MaxPrice != null && MaxPrice.ToString() != "")
                                        {
                                        }
                                        else
                                        {
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;

                                            dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);

                                            var storedLine = shopAddList.Where(x => x.ProductId == int.Parse(ID.ToString()) && x.isFormal).FirstOrDefault();
                                            if (storedLine != null)
                                            {
                                                storedLine.MaxPrice = 0;
                                                storedLine.MinPrice = 0;
                                                storedLine.QuoteType = 0;
                                                storedLine.MaxGrossSalesMargin = 0;
                                                storedLine.MinGrossSalesMargin = 0;
                                                storedLine.MaxRetailGrossMargin = 0;
                                                storedLine.MinRetailGrossMargin = 0;
                                                storedLine.IsUpdate = true;
                                            }

                                            dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";
                                            dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";


                                        }
                                    }

                                }
                            }
                        }
                        catch
                        {
                            ShowErrorTip("请正确输入数字 - 错误");
                        }
                    }
                    // Refreshes the brand badges after every cell leave, even when the column was
                    // not a price column.
                    BandListTip();
                }
            }

        }

        /// <summary>
        /// Filters the grid rows by barcode or name containing the typed text, or shows every row
        /// when the text is empty. The match is case-sensitive. Rebinding drops cell styles, so the
        /// loop reapplies the same locking and colouring rules as BingDingProductList.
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
                var list = shopBingDingList.Where(x => x.ProductBarCode.Contains(uiTextBox1.Text) || x.ProductName.Contains(uiTextBox1.Text)).ToList();
                dgv_Conveyancer.DataSource = list;
            }
            for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
            {
                string productId = dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString();
                // The lookup uses _BardID, so it assumes a brand has been loaded.
                var formalLines = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal).ToList();
                if (formalLines.Count > 0)
                {
                    if (formalLines[0].isFormal)
                    {
                        dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                        dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                        if (dgv_Conveyancer.Rows[i].Cells[7].Value != null && dgv_Conveyancer.Rows[i].Cells[7].Value.ToString() != "")
                        {
                            dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);
                            dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                        }
                        if (dgv_Conveyancer.Rows[i].Cells[10].Value != null && dgv_Conveyancer.Rows[i].Cells[10].Value.ToString() != "")
                        {
                            dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                            dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                        }
                    }
                    else
                    {
                        dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                        dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;

                        dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                        dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                    }
                }
                else
                {
                    dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                    dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;

                    dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                    dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// A click that lands on no row, such as the header or the empty area below the rows, moves
        /// focus to a label and takes it off the grid.
        /// </summary>
        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            DataGridViewRow row = GetClickedRow(dgv, e.Y);
            if (row == null)
            {
                uiLabel27.Focus();

            }
        }

        /// <summary>
        /// Returns the displayed row under a vertical mouse position, or null for the column header
        /// band or when no row is displayed. It starts at the first displayed row and counts
        /// visible rows only, so hidden rows are stepped over without using up the
        /// DisplayedRowCount budget. A row matches when the position is at or below its top and
        /// above its bottom.
        /// </summary>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            int iCurrent, iRows;
            Rectangle rc;
            if (dgv.FirstDisplayedScrollingRowIndex < 0) return null;
            if (dgv.ColumnHeadersVisible && mouseY <= dgv.ColumnHeadersHeight) return null;
            iCurrent = dgv.FirstDisplayedScrollingRowIndex;
            iRows = dgv.DisplayedRowCount(true);
            for (int i = 1; i <= iRows;)
            {
                if (dgv.Rows[iCurrent].Visible)
                {
                    rc = dgv.GetRowDisplayRectangle(iCurrent, true); //include headers
                    if (rc.Top <= mouseY && mouseY < rc.Bottom)
                    {
                        //this row is our candidate
                        return dgv.Rows[iCurrent];
                    }
                    else
                    {
                        i++; //counted a visible row
                    }
                }
                iCurrent++;
            }
            return null;
        }

        /// <summary>
        /// Clicking a base-price cell of an editable row copies that price into the matching
        /// sale-price cell and clears the other sale-price cell. It then moves the current cell to
        /// the sale-price column just right of the clicked one, which is 7 from 6 or 10 from 9. The
        /// price becomes a quote line only when that cell is left and CellLeave runs.
        /// </summary>
        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.Rows.Count > 0)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    string Column = dgv.Columns[e.ColumnIndex].Name;
                    string productId = dgv.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();
                    var formalLines = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal).ToList();
                    if (formalLines.Count > 0)
                    {
                        if (Column.ToString().Contains("整件销售基准价"))
                        {
                            string cellData = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            // Removes every character except digits and dots. For example,
                            // "1,440.000元/箱" becomes "1440.000", because the N3 format's group
                            // separator is stripped too.
                            cellData = Regex.Replace(cellData, @"[^\d.\d]", "");
                            dgv_Conveyancer.CurrentRow.Cells[7].Value = cellData;
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                            dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];
                            // Runs after the current cell has moved, and blanks the unit price so
                            // the row holds one price only.
                            dgv_Conveyancer.CurrentRow.Cells[10].Value = "";
                        }
                        if (Column.ToString().Contains("最小单位销售基准价"))
                        {
                            string cellData = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            cellData = Regex.Replace(cellData, @"[^\d.\d]", "");
                            // For the unit base price the case price is cleared first, before the
                            // unit price is filled and the cursor moves.
                            dgv_Conveyancer.CurrentRow.Cells[7].Value = "";
                            dgv_Conveyancer.CurrentRow.Cells[10].Value = cellData;
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                            dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];
                        }
                    }
                }
            }
        }
        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when the form is disposed, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid uses EditOnEnter, so entering a cell opens its editor and the
        /// key filter at once. AllowUserToAddRows is off, so Rows.Count equals the number of bound
        /// items.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.uiLabel27 = new Sunny.UI.UILabel();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.uiFlowLayoutPanel1 = new Sunny.UI.UIFlowLayoutPanel();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiPanel5 = new Sunny.UI.UIPanel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiRadioButton3 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton2 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton1 = new Sunny.UI.UIRadioButton();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiPanel6 = new Sunny.UI.UIPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.dgv_Conveyancer = new Sunny.UI.UIDataGridView();
            this.uiPanel4.SuspendLayout();
            this.uiPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uiPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.AutoSize = true;
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new System.Drawing.Point(0, 35);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 1;
            this.uiPanel1.Size = new System.Drawing.Size(1300, 1);
            this.uiPanel1.TabIndex = 102;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.uiLabel27);
            this.uiPanel4.Controls.Add(this.uiButton4);
            this.uiPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiPanel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel4.Location = new System.Drawing.Point(0, 601);
            this.uiPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new System.Drawing.Size(1300, 49);
            this.uiPanel4.TabIndex = 104;
            this.uiPanel4.Text = null;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel27
            // 
            this.uiLabel27.AutoSize = true;
            this.uiLabel27.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiLabel27.Location = new System.Drawing.Point(624, 13);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new System.Drawing.Size(758, 23);
            this.uiLabel27.TabIndex = 219;
            this.uiLabel27.Text = "（需要报价的商品行，填写价格，保存后即完成该商品报价，未填写价格的商品行不会列如报价单）";
            this.uiLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel27.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiButton4
            // 
            this.uiButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton4.Location = new System.Drawing.Point(357, 7);
            this.uiButton4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.ShowFocusLine = true;
            this.uiButton4.Size = new System.Drawing.Size(258, 35);
            this.uiButton4.TabIndex = 60;
            this.uiButton4.Text = "下一步";
            this.uiButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton4.TipsText = "1";
            this.uiButton4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiFlowLayoutPanel1
            // 
            this.uiFlowLayoutPanel1.AutoSize = true;
            this.uiFlowLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiFlowLayoutPanel1.Location = new System.Drawing.Point(2, 86);
            this.uiFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiFlowLayoutPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.uiFlowLayoutPanel1.ShowText = false;
            this.uiFlowLayoutPanel1.Size = new System.Drawing.Size(1260, 77);
            this.uiFlowLayoutPanel1.TabIndex = 44;
            this.uiFlowLayoutPanel1.Text = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiFlowLayoutPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine1
            // 
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.Location = new System.Drawing.Point(10, 58);
            this.uiLine1.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(1262, 20);
            this.uiLine1.TabIndex = 43;
            this.uiLine1.Text = "品牌";
            this.uiLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLine1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.uiLabel1.Location = new System.Drawing.Point(4, 17);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(231, 35);
            this.uiLabel1.TabIndex = 42;
            this.uiLabel1.Text = "某某客户的报价单";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel5
            // 
            this.uiPanel5.Controls.Add(this.uiTextBox1);
            this.uiPanel5.Controls.Add(this.uiRadioButton3);
            this.uiPanel5.Controls.Add(this.uiRadioButton2);
            this.uiPanel5.Controls.Add(this.uiRadioButton1);
            this.uiPanel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel5.Location = new System.Drawing.Point(10, 41);
            this.uiPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.Size = new System.Drawing.Size(1262, 51);
            this.uiPanel5.TabIndex = 45;
            this.uiPanel5.Text = null;
            this.uiPanel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new System.Drawing.Point(550, 5);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox1.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Size = new System.Drawing.Size(275, 40);
            this.uiTextBox1.TabIndex = 90;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox1.Watermark = "请输入商品名称或条码关键字";
            this.uiTextBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiTextBox1.TextChanged += new System.EventHandler(this.uiTextBox1_TextChanged);
            // 
            // uiRadioButton3
            // 
            this.uiRadioButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton3.Location = new System.Drawing.Point(420, 13);
            this.uiRadioButton3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButton3.Name = "uiRadioButton3";
            this.uiRadioButton3.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton3.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton3.TabIndex = 2;
            this.uiRadioButton3.Text = "礼盒装";
            this.uiRadioButton3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiRadioButton3.Click += new System.EventHandler(this.uiRadioButton3_Click);
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton2.Location = new System.Drawing.Point(231, 13);
            this.uiRadioButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton2.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton2.TabIndex = 1;
            this.uiRadioButton2.Text = "散装";
            this.uiRadioButton2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiRadioButton2.Click += new System.EventHandler(this.uiRadioButton2_Click);
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton1.Location = new System.Drawing.Point(75, 13);
            this.uiRadioButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton1.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton1.TabIndex = 0;
            this.uiRadioButton1.Text = "定量装";
            this.uiRadioButton1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiRadioButton1.Click += new System.EventHandler(this.uiRadioButton1_Click);
            // 
            // uiLine2
            // 
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.Location = new System.Drawing.Point(10, 12);
            this.uiLine2.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(1262, 20);
            this.uiLine2.TabIndex = 44;
            this.uiLine2.Text = "计量方式";
            this.uiLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLine2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel6
            // 
            this.uiPanel6.AutoSize = true;
            this.uiPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel6.Location = new System.Drawing.Point(0, 36);
            this.uiPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel6.Name = "uiPanel6";
            this.uiPanel6.Radius = 1;
            this.uiPanel6.Size = new System.Drawing.Size(1300, 1);
            this.uiPanel6.TabIndex = 108;
            this.uiPanel6.Text = "uiPanel6";
            this.uiPanel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.uiFlowLayoutPanel1);
            this.panel1.Controls.Add(this.uiLabel1);
            this.panel1.Controls.Add(this.uiLine1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1300, 168);
            this.panel1.TabIndex = 112;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uiPanel5);
            this.panel3.Controls.Add(this.uiLine2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 205);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1300, 100);
            this.panel3.TabIndex = 113;
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.dgv_Conveyancer);
            this.uiPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel3.Location = new System.Drawing.Point(0, 305);
            this.uiPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(1300, 296);
            this.uiPanel3.TabIndex = 115;
            this.uiPanel3.Text = "uiPanel3";
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.dgv_Conveyancer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Conveyancer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Conveyancer.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            this.dgv_Conveyancer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Conveyancer.ColumnHeadersHeight = 75;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Conveyancer.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Conveyancer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Conveyancer.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Conveyancer.EnableHeadersVisualStyles = false;
            this.dgv_Conveyancer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_Conveyancer.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(173)))), ((int)(((byte)(255)))));
            this.dgv_Conveyancer.Location = new System.Drawing.Point(0, 0);
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Conveyancer.RowHeadersVisible = false;
            this.dgv_Conveyancer.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(236)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.dgv_Conveyancer.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_Conveyancer.RowTemplate.Height = 23;
            this.dgv_Conveyancer.ScrollBarHandleWidth = 40;
            this.dgv_Conveyancer.ScrollBarRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.dgv_Conveyancer.SelectedIndex = -1;
            this.dgv_Conveyancer.Size = new System.Drawing.Size(1300, 296);
            this.dgv_Conveyancer.TabIndex = 110;
            this.dgv_Conveyancer.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgv_Conveyancer.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellContentClick);
            this.dgv_Conveyancer.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellLeave);
            this.dgv_Conveyancer.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Conveyancer_EditingControlShowing);
            this.dgv_Conveyancer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Conveyancer_MouseClick);
            // 
            // FrmShopListPriceEditOK
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1300, 650);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel6);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FrmShopListPriceEditOK";
            this.Text = "修改确定客户报价单";
            this.ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 1055, 711);
            this.Load += new System.EventHandler(this.FrmShopListPriceEdit_Load);
            this.uiPanel4.ResumeLayout(false);
            this.uiPanel4.PerformLayout();
            this.uiPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.uiPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel4;
        private Sunny.UI.UIButton uiButton4;
        private Sunny.UI.UIFlowLayoutPanel uiFlowLayoutPanel1;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIPanel uiPanel5;
        private Sunny.UI.UIRadioButton uiRadioButton3;
        private Sunny.UI.UIRadioButton uiRadioButton2;
        private Sunny.UI.UIRadioButton uiRadioButton1;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UIPanel uiPanel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// The hint label under the grid, which also serves as the focus target when a grid click
        /// hits no row.
        /// </summary>
        private Sunny.UI.UILabel uiLabel27;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UIPanel uiPanel3;
        /// <summary>
        /// The quote grid. Its columns come from the model constructor, and cells are addressed by
        /// index in that order.
        /// </summary>
        private Sunny.UI.UIDataGridView dgv_Conveyancer;
        #endregion
    }
}
